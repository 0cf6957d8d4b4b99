using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

namespace Rentadex.BelriTia.Revit
{
    public partial class FileExporterSAT : FileExporter
    {
        #region Private Methods

        /// <summary>
        /// Gives every dialog Revit raises a fixed result, so no dialog waits for user input.
        /// </summary>
        private void OnDialogBoxShowing(object sender, DialogBoxShowingEventArgs e)
        {
            e.OverrideResult(1001);
        }

        #endregion
    }
}
