/*
 * Tells Revit whether ribbon command 0 is available by asking GuiManager about command 0; the
 * categories of the current selection are not consulted.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Rentadex.BelriTia.Revit
{
    public class GuiCommandCanExecute0 : IExternalCommandAvailability
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            bool result = GuiManager.Instance().CanExecuteCommand(0);
            return result;
        }
    }
}
