/*
 * Collects one extraction body's placements keyed by configuration name, plus a map from placement
 * parameter name to a bound name. Parameter names come from the static set in
 * CaxExtractionBodyPlacement, so every body reports the same six.
 */
using System.Collections.Generic;

namespace Rentadex.BelriTia.Revit
{
    public class CaxExtractionBodyPlacements
    {
        public CaxExtractionBodyPlacements()
        {
            this.configurations = new Dictionary<string, CaxExtractionBodyPlacement>();
            this.bindings = new Dictionary<string, string>();
        }

        public ICollection<string> ParameterNames
        {
            get { return CaxExtractionBodyPlacement.ParameterNames; }
        }

        public ICollection<CaxExtractionBodyPlacement> Configurations
        {
            get { return configurations.Values; }
        }


        [System.Runtime.CompilerServices.SpecialName]
        public CaxExtractionBodyPlacement get_Configuration(string configurationName)
        {
            CaxExtractionBodyPlacement placement = null;

            // A missing configuration yields null.
            configurations.TryGetValue(configurationName, out placement);

            return placement;
        }

        [System.Runtime.CompilerServices.IndexerName("Binding")]
        public string this[string parameterName]
        {
            get
            {
                string binding = null;

                bindings.TryGetValue(parameterName, out binding);

                return binding;
            }
        }

        private IDictionary<string, CaxExtractionBodyPlacement> configurations;
        private IDictionary<string, string> bindings;

        /// <summary>
        /// True when every configuration places the parameter at the same value.
        /// </summary>
        public bool IsConstantInAllConfigurations(string parameterName)
        {
            double? first = null;
            foreach (CaxExtractionBodyPlacement placement in configurations.Values)
            {
                // The first placement's value becomes the reference and each value must match it
                // within MathUtils.EqualEpsilon. No configurations gives true; an unknown name
                // reads 0.0 in every placement, so it gives true too.
                first = first ?? placement[parameterName];
                if (!MathUtils.EqualEpsilon(first.Value, placement[parameterName]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
