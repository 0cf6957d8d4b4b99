using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public static class FileExportUtils
    {
        /// <summary>
        /// Registry of exporters; starts empty and is shared by all callers.
        /// </summary>
        private static IList<FileExporter> exporters;

        static FileExportUtils()
        {
            exporters = new List<FileExporter>();
        }
    }
}
