namespace Rentadex.BelriTia.Revit
{
    using System;
    using System.Collections.Generic;
    using Autodesk.Revit.DB;

    /// <summary>
    /// Provides utilities for the processing of Revit parameters.
    /// </summary>
    public static partial class ParameterUtils
    {
        /// <summary>
        /// Gets the shared parameters.
        /// </summary>
        private static IDictionary<string, ExternalDefinition> sharedParameters =
            new Dictionary<string, ExternalDefinition>();

        /// <summary>
        /// Gets the group mappings.
        /// </summary>
        private static IDictionary<string, string> groupMappings = new Dictionary<string, string>
        {
            { "PG_DATA", "Data" },
            { "PG_ELECTRICAL", "Electrical" },
            { "PG_ELECTRICAL_ENGINEERING", "ElectricalEngineering" },
            { "PG_GEOMETRY", "Geometry" },
            { "PG_GRAPHICS", "Graphics" },
            { "PG_IDENTITY_DATA", "IdentityData" },
            { "PG_IFC", "Ifc" },
            { "PG_MATERIALS", "Materials" },
            { "PG_MECHANICAL", "Mechanical" },
            { "PG_PLUMBING", "Plumbing" },
            { "PG_TEXT", "Text" },
            { "PG_VISIBILITY", "Visibility" }
        };

        /// <summary>
        /// Converts a string representation into a Revit parameter type.
        /// </summary>
        /// <param name="valueType">The value type.</param>
        /// <returns>The <see cref="ForgeTypeId"/> instance of
        /// the parameter type, otherwise SpecTypeId.String.Text.</returns>
        public static ForgeTypeId GetParameterType(string valueType)
        {
            // These four names are checked first because their ids sit in nested classes (String,
            // Boolean, Int), where the reflection lookup below on SpecTypeId cannot find them. The
            // comparison ignores case.
            if (string.Compare(valueType, "Text", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.String.Text;
            }

            if (string.Compare(valueType, "URL", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.String.Url;
            }

            if (string.Compare(valueType, "YesNo", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.Boolean.YesNo;
            }

            if (string.Compare(valueType, "Integer", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.Int.Integer;
            }

            try
            {
                // GetProperty is case-sensitive and searches only properties declared on
                // SpecTypeId itself. A null name throws, and an unknown name yields null and then
                // throws on GetValue. Both cases fall through to Text.
                return (ForgeTypeId)typeof(SpecTypeId).GetProperty(valueType).GetValue(null);
            }
            catch (Exception)
            {
                return SpecTypeId.String.Text;
            }
        }

        /// <summary>
        /// Gets the int parameter value.
        /// </summary>
        /// <param name="rDocument">The document.</param>
        /// <param name="rParameter">The parameter.</param>
        /// <returns>The value, otherwise 0.</returns>
        public static int GetIntParameterValue(Document rDocument, Parameter rParameter)
        {
            // A parameter without a value reads as 0, so an unset value cannot be told apart from
            // a stored 0.
            return rParameter.HasValue ? rParameter.AsInteger() : 0;
        }

        /// <summary>
        /// Gets the double parameter value.
        /// </summary>
        /// <param name="rDocument">The document.</param>
        /// <param name="rParameter">The parameter.</param>
        /// <returns>The value, otherwise 0.</returns>
        public static double GetDoubleParameterValue(Document rDocument, Parameter rParameter)
        {
            return rParameter.HasValue ? rParameter.AsDouble() : 0;
        }

        /// <summary>
        /// Gets the string parameter value.
        /// </summary>
        /// <param name="rDocument">The document.</param>
        /// <param name="rParameter">The parameter.</param>
        /// <returns>The value, otherwise an empty string.</returns>
        public static string GetStringParameterValue(Document rDocument, Parameter rParameter)
        {
            // An empty string is returned only when HasValue is false; otherwise AsString's result
            // is passed through.
            return rParameter.HasValue ? rParameter.AsString() : string.Empty;
        }

        /// <summary>
        /// Gets the typed parameter value.
        /// </summary>
        /// <param name="rDocument">The document.</param>
        /// <param name="rParameter">The parameter.</param>
        /// <returns>The value, otherwise an empty string.</returns>
        public static string GetTypedParameterValue(Document rDocument, Parameter rParameter)
        {
            // AsValueString returns the formatted display text rather than the raw stored value.
            return rParameter.HasValue ? rParameter.AsValueString() : string.Empty;
        }
    }
}
