using System.Xml.Serialization;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Holds one Revit family type and a name string. Behaviour comes from
    /// BoundingBoxParameterProxy.
    /// </summary>
    public class FamilyTypeBoundingBoxParameterProxy : BoundingBoxParameterProxy
    {
        private FamilyType familyType;
        private string name;
    };
}
