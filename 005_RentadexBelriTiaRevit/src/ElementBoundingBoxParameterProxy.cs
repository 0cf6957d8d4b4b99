using System.Xml.Serialization;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Holds one Revit element and a name string. Behaviour comes from BoundingBoxParameterProxy.
    /// </summary>
    public class ElementBoundingBoxParameterProxy : BoundingBoxParameterProxy
    {
        private Element element;
        private string name;
    };
}
