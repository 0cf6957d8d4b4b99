/*
 * Turns value-type names into Revit spec ids and reads parameter values, substituting 0, 0.0 or an
 * empty string when a parameter has no value. Two static dictionaries are kept. One is a
 * group-name mapping filled once by the static constructor; the other is a string-keyed table of
 * ExternalDefinition entries that starts empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public static class ParameterUtils
    {
        #region Static collections

        private static IDictionary<string, ExternalDefinition> sharedParameters = new Dictionary<string, ExternalDefinition>();

        private static IDictionary<string, string> groupMappings = new Dictionary<string, string>();

        #endregion

        static ParameterUtils()
        {
            // The default Dictionary comparer is ordinal, so lookups must match the key case
            // exactly, for example "PG_DATA".
            groupMappings["PG_DATA"] = "Data";

            groupMappings["PG_ELECTRICAL"] = "Electrical";

            groupMappings["PG_ELECTRICAL_ENGINEERING"] = "ElectricalEngineering";

            groupMappings["PG_GEOMETRY"] = "Geometry";

            groupMappings["PG_GRAPHICS"] = "Graphics";

            groupMappings["PG_IDENTITY_DATA"] = "IdentityData";

            groupMappings["PG_IFC"] = "Ifc";

            groupMappings["PG_MATERIALS"] = "Materials";

            groupMappings["PG_MECHANICAL"] = "Mechanical";

            groupMappings["PG_PLUMBING"] = "Plumbing";

            groupMappings["PG_TEXT"] = "Text";

            groupMappings["PG_VISIBILITY"] = "Visibility";
        }

        public static ForgeTypeId GetParameterType(string valueType)
        {
            // Four names are checked first, ignoring case, so "yesno" also returns the YesNo spec.
            if (string.Compare(valueType, "Text", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.String.Text;
            }

            else if (string.Compare(valueType, "URL", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.String.Url;
            }

            else if (string.Compare(valueType, "YesNo", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.Boolean.YesNo;
            }

            else if (string.Compare(valueType, "Integer", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return SpecTypeId.Int.Integer;
            }

            try
            {
                // Any other name is looked up as a public static property declared on SpecTypeId,
                // case-sensitively. An unknown name makes GetProperty return null, and GetValue
                // then throws. A null valueType passes the Compare checks and makes GetProperty
                // throw. In both cases the catch falls back to Text.
                return (ForgeTypeId)typeof(SpecTypeId).GetProperty(valueType).GetValue(null);
            }
            catch (System.Exception ex)
            {
                return SpecTypeId.String.Text;
            }
        }

        public static int GetIntParameterValue(Document rDocument, Parameter rParameter)
        {
            int value;

            // An unset parameter reads as 0 rather than throwing, so callers cannot tell it apart
            // from a stored zero.
            if (rParameter.HasValue)
            {
                value = rParameter.AsInteger();
            }
            else
            {
                value = 0;
            }

            return value;
        }

        public static double GetDoubleParameterValue(Document rDocument, Parameter rParameter)
        {
            double value;

            if (rParameter.HasValue)
            {
                value = rParameter.AsDouble();
            }
            else
            {
                value = 0.0;
            }

            return value;
        }

        public static string GetStringParameterValue(Document rDocument, Parameter rParameter)
        {
            string value;

            if (rParameter.HasValue)
            {
                // A parameter with a value is read through AsString. The empty-string default
                // applies only when HasValue is false.
                value = rParameter.AsString();
            }
            else
            {
                value = string.Empty;
            }

            return value;
        }

        public static string GetTypedParameterValue(Document rDocument, Parameter rParameter)
        {
            string value;

            if (rParameter.HasValue)
            {
                // AsValueString gives the value as Revit formats it for display, including units,
                // rather than the raw stored number.
                value = rParameter.AsValueString();
            }
            else
            {
                value = string.Empty;
            }

            return value;
        }
    }
}
