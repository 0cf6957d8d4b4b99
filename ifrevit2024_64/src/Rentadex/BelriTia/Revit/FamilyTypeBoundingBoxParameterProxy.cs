/*
 * Reads a dimension for one family type from the family document's parameter whose name matches
 * the proxy's name. It falls back to zero when no such parameter exists or the type holds no value
 * for it.
 */
using System.Xml.Serialization;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class FamilyTypeBoundingBoxParameterProxy : BoundingBoxParameterProxy
    {
        private FamilyType familyType;
        private string name;

        public FamilyTypeBoundingBoxParameterProxy(ScriptingRootProxy _scriptingRoot, Document _document, FamilyType _familyType, string _name)
            : base(_scriptingRoot, _document, _name)
        {
            familyType = _familyType;
        }

        /// <summary>
        /// The family type's value of the family parameter of that name; 0 without one.
        /// </summary>
        public override object GetValue()
        {
            FamilyParameter parameter = document.FamilyManager.get_Parameter(base.name);
            if (parameter == null)
            {
                return 0.0;
            }
            // AsDouble yields null when the type has no value set for the parameter, so the ??
            // keeps the result a double.
            return familyType.AsDouble(parameter) ?? 0.0;
        }
    };
}
