/*
 * Exports a Revit document as a SAT file. Supports accepts only the format name "SAT", in any
 * letter case. While Export runs, a handler answers each dialog Revit raises, and the handler is
 * removed once the export ends.
 */
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

namespace Rentadex.BelriTia.Revit
{
    public partial class FileExporterSAT : FileExporter
    {
        #region Private Methods

        /// <summary>
        /// Answers each dialog Revit raises while this handler is attached with the fixed result
        /// 1001, so no dialog waits for the user.
        /// </summary>
        private void OnDialogBoxShowing(object sender, DialogBoxShowingEventArgs e)
        {
            e.OverrideResult(1001);
        }

        #endregion

        public override bool Supports(string format)
        {
            // The static string.Equals returns false for null, so a null format is not supported;
            // "sat" and "Sat" both match.
            return string.Equals(format, "SAT", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the document as a SAT file at the path; Revit's dialogs during the export are
        /// answered.
        /// </summary>
        public override void Export(Document document, string filePath, IDictionary<string, string> options)
        {
            // The handler is added to the UI application taken from ApplicationContext and removed
            // in finally, so it stays attached only for this export, also when the export throws.
            UIApplication application = ApplicationContext.UIContext;
            application.DialogBoxShowing += OnDialogBoxShowing;
            try
            {
                // Revit takes a folder and a file name, so the path is split: "C:\out\model.sat"
                // gives the folder "C:\out" and the name "model". A relative path is first
                // resolved against the current directory.
                document.Export(Path.GetDirectoryName(Path.GetFullPath(filePath)), Path.GetFileNameWithoutExtension(filePath), new List<ElementId>(), new SATExportOptions());
            }
            finally
            {
                application.DialogBoxShowing -= OnDialogBoxShowing;
            }
        }
    }
}
