/*
 * Models a named, typed extraction body parameter whose value can differ by configuration.
 * CaxExtractionBodyParameter maps configuration names to CaxExtractionBodyParameterValue objects,
 * each holding one configuration's value and units as strings. A lookup with an unknown
 * configuration name returns null rather than throwing.
 */
using System;
using System.Collections.Generic;

namespace Rentadex.BelriTia.Revit
{
    public class CaxExtractionBodyParameterValue
    {
        public CaxExtractionBodyParameterValue(string configurationName, string name, string type)
        {
            configuration = configurationName;
            this.name = name;
            this.type = type;
        }

        public string Configuration
        {
            get { return configuration; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Type
        {
            get { return type; }
        }

        /// <summary>
        /// Text, not a number; IsConstantInAllConfigurations in CaxExtractionBodyParameters
        /// compares these strings directly, so "1.0" and "1" count as different.
        /// </summary>
        public string Value
        {
            get { return valueString; }
            set { valueString = value; }
        }

        public string Units
        {
            get { return valueUnits; }
            set { valueUnits = value; }
        }

        private string valueString;
        private string valueUnits;

        private string configuration;
        private string name;
        private string type;
    }

    public class CaxExtractionBodyParameter
    {
        public CaxExtractionBodyParameter(string parameterName, string parameterType)
        {
            name = parameterName;
            type = parameterType;
            configurations = new Dictionary<string, CaxExtractionBodyParameterValue>();
        }

        public string Name
        {
            get { return name; }
        }

        public string Type
        {
            get { return type; }
        }

        /// <summary>
        /// Live view of the dictionary's values, in no defined order.
        /// </summary>
        public ICollection<CaxExtractionBodyParameterValue> Configurations
        {
            get { return configurations.Values; }
        }

        [System.Runtime.CompilerServices.IndexerName("Configuration")]
        public CaxExtractionBodyParameterValue this[string configurationName]
        {
            get
            {
                CaxExtractionBodyParameterValue parameter = null;

                // TryGetValue leaves parameter null when the name is missing, so the indexer
                // yields null instead of a KeyNotFoundException.
                configurations.TryGetValue(configurationName, out parameter);

                return parameter;
            }
        }

        private string name;
        private string type;
        private IDictionary<string, CaxExtractionBodyParameterValue> configurations;
    }
}
