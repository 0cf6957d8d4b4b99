/*
 * Holds one extraction body's parameters in insertion order, with a name-to-index table for lookup
 * and a separate map from parameter name to binding. get_Parameter resolves a name through the
 * table to the list entry, the indexer returns a binding or null, and
 * IsConstantInAllConfigurations compares one parameter's string values across its configurations.
 */
using System.Collections.Generic;

namespace Rentadex.BelriTia.Revit
{
    public class CaxExtractionBodyParameters
    {
        /// <summary>
        /// Creates a new Rentadex.BelriTia.Revit.CaxExtractionBodyParameters object.
        /// </summary>
        public CaxExtractionBodyParameters()
        {
            this.parametersList = new List<CaxExtractionBodyParameter>();
            // Maps each parameter name to its position in parametersList; the two must stay in
            // step or get_Parameter returns the wrong entry or an index out of range.
            this.parametersTable = new Dictionary<string, int>();
            this.bindings = new Dictionary<string, string>();
        }

        public ICollection<string> ParameterNames
        {
            get 
            { 
                List<string> names = new List<string>();

                foreach (CaxExtractionBodyParameter parameter in this.parametersList)
                {
                    names.Add(parameter.Name);
                }

                return names;
            }
        }

        public ICollection<CaxExtractionBodyParameter> Parameters
        {
            get { return parametersList; }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public CaxExtractionBodyParameter get_Parameter(string parameterName)
        {
            int index = -1;

            // An unknown name returns null.
            if (!parametersTable.TryGetValue(parameterName, out index))
            {
                return null;
            }

            return parametersList[index];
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

        private IList<CaxExtractionBodyParameter> parametersList;
        private IDictionary<string, int> parametersTable;
        private IDictionary<string, string> bindings;

        /// <summary>
        /// Binds a parameter to a value expression.
        /// </summary>
        public void AddBinding(string parameterName, string value)
        {
            // Indexer assignment, so binding the same name again replaces the earlier value
            // instead of throwing.
            bindings[parameterName] = value;
        }

        /// <summary>
        /// True when every configuration gives the parameter the same value.
        /// </summary>
        public bool IsConstantInAllConfigurations(string parameterName)
        {
            string first = null;
            foreach (CaxExtractionBodyParameterValue value in get_Parameter(parameterName).Configurations)
            {
                // first becomes the first non-null value seen and every value is compared to it
                // with string equality. Example: values null, "a", "a" give true; "a", null gives
                // false. With no configurations the loop never runs and the result is true.
                first = first ?? value.Value;
                if (first != value.Value)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
