using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public static class FileExportUtils
    {
        /// <summary>
        /// Registry of exporters: the FileExporter subclasses the add-in holds; shared by all callers.
        /// </summary>
        private static IList<FileExporter> exporters;

        static FileExportUtils()
        {
            exporters = Injector.InstantiateDerivers<FileExporter>();
        }

        /// <summary>
        /// The first exporter that supports the format; null when none does.
        /// </summary>
        public static FileExporter FindExporter(string format)
        {
            foreach (FileExporter exporter in exporters)
            {
                if (exporter.Supports(format))
                {
                    return exporter;
                }
            }

            return null;
        }

        /// <summary>
        /// Exports the document to the file through the first exporter that supports the format;
        /// false when none does.
        /// </summary>
        public static bool Export(Document document, string filePath, string format, IDictionary<string, string> options)
        {
            FileExporter exporter = FindExporter(format);
            if (exporter == null)
            {
                return false;
            }

            exporter.Export(document, filePath, options);
            return true;
        }
    }
}
