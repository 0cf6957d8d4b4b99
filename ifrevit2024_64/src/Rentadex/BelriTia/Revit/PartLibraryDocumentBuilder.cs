/*
 * Holds the Revit UI application a part library build runs in, a unit system that starts as
 * Imperial, and a source folder that starts empty.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class PartLibraryDocumentBuilder
    {
        public PartLibraryDocumentBuilder(UIApplication _application)
        {
            application = _application;
            unitSystem = UnitSystem.Imperial;
            sourceFolder = string.Empty;
        }

        private UIApplication application;
        private UnitSystem unitSystem;
        private string sourceFolder;
    }
}
