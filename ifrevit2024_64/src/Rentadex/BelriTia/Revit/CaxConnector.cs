using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit {

	/// <summary>
	/// Contains the properties of a conductor end in all of the conductor's configurations.
	/// </summary>
	/// <remarks>
	/// If a member can have different values, depending on the configuration,
	/// the accessor method has a String identifyer as an extra parameter.
	/// Members, that can have just one value for each conductor end (independent from
	/// configurations), come as plain accessor methods, i.g. getName, getShape, ...
	/// </remarks>
	public class CaxConnector
	{
		/// <summary>
		/// Host and the connector element stay null until they are assigned through their
		/// properties.
		/// </summary>
		FamilyInstance host;
		ConnectorElement connectorElement;
		string name;
		string type;
		string shape;
		ISet<string> configurations;
		CaxConnectorPlacements placements;
		CaxConnectorParameters parameters;
		IDictionary<string, double> offsets;
		bool isPrimary;
		bool isBranch;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="connectorName">The name of the connector end</param>
		/// <param name="connectorType">The type of the connector end</param>
		/// <param name="connectorShape">The flow cross section shape</param>
		public CaxConnector(
			string connectorName,
			string connectorType,
			string connectorShape,
			bool isPrimary,
			bool isBranch
		)
		{
			name = connectorName;
			type = connectorType;
			shape = connectorShape;
			// The configuration names are kept sorted, and a duplicate name is stored once.
			configurations = new SortedSet<string>();
			placements = new CaxConnectorPlacements();
			parameters = new CaxConnectorParameters();
			// Offsets are held apart from the per-configuration placements. The PlacementOffsets
			// indexer and PlacementOrigin read only these offsets.
			offsets = new Dictionary<string, double>();
			this.isPrimary = isPrimary;
			this.isBranch = isBranch;
		}


		/// <summary>
		/// Name of the connector.
		/// </summary>
		public string Name {
			get {
				return name;
			}
		}

		/// <summary>
		/// Type of the connector.
		/// See class <see cref="Autodesk.Revit.DB.ConnectorType"/> for the different connector types.
		/// </summary>
		public string Type {
			get {
				return type;
			}
		}

		/// <summary>
		/// Flow cross section shape.
		/// See class <see cref="Autodesk.Revit.DB.ConnectorShape"/> for the different cross-section shapes.
		/// </summary>
		public string Shape {
			get {
				return shape;
			}
		}

		/// <summary>
		/// True if the conductor end is the primary one.
		/// </summary>
		public bool IsPrimary {
			get {
				return isPrimary;
			}
		}

		/// <summary>
		/// True if the conductor end is a branch.
		/// </summary>
		/// <remarks>A branch in the configuration means the same as branch
		/// in Revit.</remarks>
		public bool IsBranch {
			get {
				return isBranch;
			}
		}

		/// <summary>
		/// List of configuration names where this conductor end is defined.
		/// </summary>
		/// <returns>List of configuration names</returns>
		public ICollection<string> ConfigurationNames {
			get {
				// This returns the live set, not a copy.
				return configurations;
			}
		}

		/// <summary>
		/// All placement parameters of a conductor end in all configurations.
		/// </summary>
		public CaxConnectorPlacements Placements {
			get {
				return placements;
			}
		}

		/// <summary>
		/// Placement parameters of a conductor end for the given configuration.
		/// </summary>
		public CaxConnectorPlacement get_Placement( string configurationName )
		{
			CaxConnectorPlacement result = placements.get_Configuration( configurationName );
			return result;
		}

		/// <summary>
		/// List of placement parameter names.
		/// </summary>
		public ICollection<string> PlacementParameterNames {
			get {
				return placements.ParameterNames;
			}
		}

		/// <summary>
		/// Value of the given placement parameter for the given configuration.
		/// </summary>
		public double get_PlacementParameterValue( string configurationName, string parameterName )
		{
			// A configuration with no placement makes get_Configuration return null, and the next
			// line then throws NullReferenceException. An unknown parameter name reads as 0.0.
			CaxConnectorPlacement placement = placements.get_Configuration( configurationName );
			double result = placement[parameterName];
			return result;
		}

		/// <summary>
		/// Returns a binding for the given placement (transformation) parameter, if available.
		/// </summary>
		public string get_PlacementParameterBinding( string parameterName )
		{
			// A parameter with no binding gives null.
			string result = this.placements[parameterName];
			return result;
		}

		/// <summary>
		/// Returns true if the placement parameter is constant in all configurations.
		/// </summary>
		/// <param name="parameterName">The name of the placement (transformation) parameter</param>
		/// <returns>True if the parameter is constant.</returns>
		public bool IsConstantPlacementParameterInAllConfigurations( string parameterName )
		{
			bool result = placements.IsConstantInAllConfigurations( parameterName );
			return result;
		}

		/// <summary>
		/// All connector parameters of a conductor end in all of its configurations.
		/// </summary>
		public CaxConnectorParameters ConnectorParameters {
			get {
				return parameters;
			}
		}

		/// <summary>
		/// List of connector parameter names.
		/// </summary>
		public ICollection<string> ConnectorParameterNames {
			get {
				return parameters.ParameterNames;
			}
		}

		/// <summary>
		/// All configuration values of a parameter of a conductor end.
		/// </summary>
		public CaxConnectorParameter get_ConnectorParameter( string parameterName )
		{
			return parameters.get_Parameter( parameterName );
		}

		/// <summary>
		/// Parameter value of the given parameter for the given configuration.
		/// </summary>
		/// <param name="configurationName">Configuration name</param>
		/// <param name="parameterName">Name of the parameter (i.e. type name in the CAX file, for instance PressureLossCoefficient)</param>
		/// <returns>The parameter value</returns>
		public CaxConnectorParameterValue get_ConnectorParameterValue( string configurationName, string parameterName )
		{
			// An unknown parameter name makes get_Parameter return null, and the next line then
			// throws NullReferenceException. An unknown configuration only gives a null value.
			CaxConnectorParameter parameter = parameters.get_Parameter( parameterName );
			CaxConnectorParameterValue result = parameter[configurationName];
			return result;
		}

		/// <summary>
		/// Returns a binding for the given connector parameter, if available.
		/// </summary>
		public string get_ConnectorParameterBinding( string parameterName )
		{
			string result = this.parameters[parameterName];
			return result;
		}

		/// <summary>
		/// Sets a binding for the given connector parameter.
		/// </summary>
		public void set_ConnectorParameterBinding( string parameterName, string value )
		{
			parameters.AddBinding( parameterName, value );
		}

		/// <summary>
		/// Returns true if the connector parameter has the same value
		/// in all of its configurations.
		/// </summary>
		public bool IsConstantConnectorParameterInAllConfigurations( string parameterName )
		{
			bool result = parameters.IsConstantInAllConfigurations( parameterName );
			return result;
		}

		/// <summary>
		/// Returns or sets the placement offset for the given parameter.
		/// </summary>
		[IndexerName( "PlacementOffsets" )]
		public double this[string parameterName] {
			// A parameter with no stored offset reads 0.0. The setter adds a new entry or
			// overwrites an existing one.
			get {
				double parameterOffset = 0.0;
				if( offsets.ContainsKey( parameterName ) ) {
					parameterOffset = offsets[parameterName];
				} else {
					parameterOffset = 0.0;
				}
				return parameterOffset;
			}
			set {
				offsets[parameterName] = value;
			}
		}

		/// <summary>
		/// The 3D point to use for computations of properties that
		/// depend on the location of the conductor end in space,
		/// coordinates are in millimeters.
		/// </summary>
		public XYZ PlacementOrigin {
			// The origin is built from the offsets, and any component never set reads as 0. For
			// example, with only TransX = 5 stored, the origin is (5, 0, 0).
			get {
				string parameterNameTransX = "TransX";
				string parameterNameTransY = "TransY";
				string parameterNameTransZ = "TransZ";
				XYZ result = new XYZ( 
					this[parameterNameTransX], 
					this[parameterNameTransY], 
					this[parameterNameTransZ]
				);
				return result;
			}
			// All three keys are overwritten. Setting the origin to (10, 20, 30) makes
			// this["TransY"] read 20. A null value throws NullReferenceException.
			set {
				double transX = value.X;
				offsets["TransX"] = transX;
				double transY = value.Y;
				offsets["TransY"] = transY;
				double transZ = value.Z;
				offsets["TransZ"] = transZ;
			}
		}

		/// <summary>
		/// The environemnt this conductor end is part of.
		/// </summary>
		public Autodesk.Revit.DB.FamilyInstance Host {
			get {
				return host;
			}
			set {
				host = value;
			}
		}

		/// <summary>
		/// The Revit-specific API of the conductor end.
		/// </summary>
		public Autodesk.Revit.DB.ConnectorElement Connector {
			get {
				return connectorElement;
			}
			set {
				connectorElement = value;
			}
		}

	}
}
