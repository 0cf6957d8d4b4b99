using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Revit extraction body
    /// </summary>
    public class CaxExtractionBody
    {
        /// <summary>
        /// Constructs a new <see creg="Rentadex.BelriTia.Revit.CaxExtractionBody"/>
        /// </summary>
        /// <param name="name"></param>
        /// <param name="bodyShape"></param>
        public CaxExtractionBody(string name, string bodyShape)
        {
            // Name and shape are fixed here; every collection starts empty, so a new body has no
            // configurations, placements, parameters or offsets.
            this.name = name;
            this.shape = bodyShape;

            // A SortedSet, so configuration names enumerate in sorted order.
            this.configurations = new SortedSet<string>();

            this.placements = new CaxExtractionBodyPlacements();
            this.parameters = new CaxExtractionBodyParameters();

            // Offsets are kept apart from the per-configuration placements: the same key names,
            // such as PositionTransX, address one separate value per body.
            this.offsets = new Dictionary<string, double>();
        }

        /// <summary>
        /// Gets the name of the extraction body
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the shape of the extraction body
        /// </summary>
        public string Shape
        {
            get { return shape; }
        }

        /// <summary>
        /// Gets a collection of configuration names in which this extraction body is used
        /// </summary>
        public ICollection<string> ConfigurationNames
        {
            // Returned live, not copied; changes made through it change this body.
            get { return configurations; }
        }

        /// <summary>
        /// Gets the collection of placements for the extraction body
        /// </summary>
        public CaxExtractionBodyPlacements Placements
        {
            get { return placements; }
        }

        /// <summary>
        /// Gets the placement for a specific configuration
        /// </summary>
        /// <param name="configurationName">the name of the configuration</param>
        /// <returns>the extraction body placement</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public CaxExtractionBodyPlacement get_Placement(string configurationName)
        {
            // Returns null when the configuration has no placement.
            CaxExtractionBodyPlacement result = placements.get_Configuration(configurationName);
            // GC.KeepAlive(this) keeps this body reachable until the lookup has returned; the
            // delegating members below follow the same pattern.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Gets the names of the parameter names for the extraction body placement
        /// </summary>
        public ICollection<string> PlacementParameterNames
        {
            get
            {
                // The same shared static set for every body, in sorted order.
                ICollection<string> result = placements.ParameterNames;
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the value of a parameter for the placement for a specific configuration
        /// </summary>
        /// <param name="configurationName">the name of the configuration</param>
        /// <param name="parameterName">the name of the parameter</param>
        /// <returns>the value of the parameter</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public double get_PlacementParameterValue(string configurationName, string parameterName)
        {
            // The configuration must have a placement: get_Configuration returns null for unknown
            // names and the indexer is then read on that result. Unknown parameter names read as
            // 0.0.
            CaxExtractionBodyPlacement placement = placements.get_Configuration(configurationName);
            GC.KeepAlive(this);
            double result = placement[parameterName];
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Gets the name of the parameter to which the placement parameter was bound
        /// </summary>
        /// <param name="parameterName">the name of the placement parameter</param>
        /// <returns>the name of the bound parameter</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public string get_PlacementParameterBinding(string parameterName)
        {
            // Null when the placement parameter is unbound.
            string binding = placements[parameterName];
            GC.KeepAlive(this);
            return binding;
        }

        /// <summary>
        /// Returns whether a placement parameter has a constant value in all configurations in which it is defined.
        /// </summary>
        /// <param name="parameterName">the name of the placement parameter</param>
        /// <returns>true, if the parameter has a constant value, else false</returns>
        public bool IsConstantPlacementParameterInAllConfigurations(string parameterName)
        {
            bool result = placements.IsConstantInAllConfigurations(parameterName);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Gets the collection of body parameters for the extraction body
        /// </summary>
        public CaxExtractionBodyParameters BodyParameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Gets the names of the parameter names for the extraction body
        /// </summary>
        public ICollection<string> BodyParameterNames
        {
            get
            {
                ICollection<string> result = parameters.ParameterNames;
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets a body parameter.
        /// </summary>
        /// <param name="parameterName">the name of the parameter</param>
        /// <returns>the parameter</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public CaxExtractionBodyParameter get_BodyParameter(string parameterName)
        {
            CaxExtractionBodyParameter result = parameters.get_Parameter(parameterName);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Gets the value of a body parameter for the configuration.
        /// </summary>
        /// <param name="configurationName">the name of the configuration</param>
        /// <param name="parameterName">the name of the parameter</param>
        /// <returns>the parameter value</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public CaxExtractionBodyParameterValue get_BodyParameterValue(string configurationName, string parameterName)
        {
            // The parameter must exist, since get_Parameter returns null for unknown names. The
            // result is null when the parameter has no value in that configuration.
            CaxExtractionBodyParameter parameter = parameters.get_Parameter(parameterName);
            GC.KeepAlive(this);
            CaxExtractionBodyParameterValue result = parameter[configurationName];
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Gets the name of the parameter to which the body parameter was bound
        /// </summary>
        /// <param name="parameterName">the name of the body parameter</param>
        /// <returns>the name of the bound parameter</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public string get_BodyParameterBinding(string parameterName)
        {
            string binding = parameters[parameterName];
            GC.KeepAlive(this);
            return binding;
        }

        /// <summary>
        /// Sets a new binding
        /// </summary>
        /// <param name="parameterName">the parameter it should be bound to</param>
        /// <param name="value">the name of the parameter</param>
        [System.Runtime.CompilerServices.SpecialName]
        public void set_BodyParameterBinding(string parameterName, string value)
        {
            parameters.AddBinding(parameterName, value);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns whether a body parameter has a constant value in all configurations in which it is defined.
        /// </summary>
        /// <param name="parameterName">the name of the body parameter</param>
        /// <returns>true, if the parameter has a constant value, else false</returns>
        public bool IsConstantBodyParameterInAllConfigurations(string parameterName)
        {
            bool result = parameters.IsConstantInAllConfigurations(parameterName);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Gets the offset of the body placement coordinate system for a specified offset parameter
        /// </summary>
        /// <param name="parameterName">the name of the offset parameter</param>
        [System.Runtime.CompilerServices.IndexerName("PlacementOffsets")]
        public double this[string parameterName]
        {
            get
            {
                double offset;

                // A missing key reads as 0.0 without being stored, so reading never adds entries.
                if (offsets.ContainsKey(parameterName))
                {
                    offset = offsets[parameterName];
                }
                else
                {
                    offset = 0.0;
                }

                GC.KeepAlive(this);

                return offset;
            }

            set
            {
                // Adds the key or overwrites its earlier value.
                offsets[parameterName] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the offset of the body placement origin
        /// </summary>
        public Autodesk.Revit.DB.XYZ PlacementOrigin
        {
            get
            {
                double offsetX;
                double offsetY;
                double offsetZ;
                // Each component comes from the PlacementOffsets indexer, so unset components are
                // 0.0; e.g. only PositionTransZ set to 2.5 gives (0, 0, 2.5).
                offsetX = this["PositionTransX"];
                offsetY = this["PositionTransY"];
                offsetZ = this["PositionTransZ"];
                return new Autodesk.Revit.DB.XYZ(offsetX, offsetY, offsetZ);
            }

            set
            {
                // value must not be null. The three components are written one after another, each
                // overwriting any earlier offset for that key.
                double offsetX = value.X;

                offsets["PositionTransX"] = offsetX;
                GC.KeepAlive(this);

                double offsetY = value.Y;

                offsets["PositionTransY"] = offsetY;
                GC.KeepAlive(this);

                double offsetZ = value.Z;

                offsets["PositionTransZ"] = offsetZ;
                GC.KeepAlive(this);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the geometry of the extraction body
        /// </summary>
        public FamilyInstance Geometry
        {
            // Held as a plain reference; nothing here creates or deletes the family instance.
            get { return geometry; }
            set { geometry = value; }
        }

        private string name;
        private string type;
        private string shape;

        private FamilyInstance geometry;

        private ISet<string> configurations;

        private CaxExtractionBodyPlacements placements;
        private CaxExtractionBodyParameters parameters;
        private IDictionary<string, double> offsets;
    }
}
