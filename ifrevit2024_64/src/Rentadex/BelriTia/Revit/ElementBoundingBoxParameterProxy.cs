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

        public ElementBoundingBoxParameterProxy(ScriptingRootProxy _scriptingRoot, Document _document, Element _element, string _name)
            : base(_scriptingRoot, _document, _name)
        {
            element = _element;
        }

        /// <summary>
        /// The element's extent along the axis that ends the name (X, Y or Z); 0 without a bounding
        /// box.
        /// </summary>
        public override object GetValue()
        {
            BoundingBoxXYZ box = element.get_BoundingBox(null);
            if (box == null)
            {
                return 0.0;
            }
            XYZ size = box.Max - box.Min;
            return base.name.EndsWith("X") ? size.X : base.name.EndsWith("Y") ? size.Y : size.Z;
        }
    };
}
