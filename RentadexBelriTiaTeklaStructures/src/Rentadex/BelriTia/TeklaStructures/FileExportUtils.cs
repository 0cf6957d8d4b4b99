/*
 * Sends each export to one of a fixed list of exporters, built once in the static constructor in
 * the order IFC, STL, TSC, UEL. Export tries them in that order and stops at the first one whose
 * Supports accepts the source and format. When two exporters accept the same pair, the earlier one
 * wins.
 */
using System.Collections.Generic;
using Rentadex.Exchange.MdcToCdm;
using MdcModelObject = Tekla.Structures.Model.ModelObject;
using MdcVisualDesign = Rentadex.Exchange.Schemes.PeVisualDesign.Types.VisualDesign;
using MdcPost = Rentadex.Exchange.Schemes.MdcPost;
using Rentadex.Exchange.MdcToStp;
using Rentadex.Exchange.Schemes.PeVisualDesign;
using Rentadex.Exchange.MdcToUel;
using Rentadex.Exchange.MdcToTsc;
using Rentadex.Exchange.MdcToIfc;
using Rentadex.Exchange.MdcToStl;

namespace Rentadex.BelriTia.TeklaStructures
{
    public static class FileExportUtils
    {
        /// <summary>
        /// Shared by every caller; the order in which exporters are added is their order of
        /// precedence.
        /// </summary>
        static IList<FileExport> exporters = new List<FileExport>();

        /// <summary>
        /// Runs once before the first use of the class. If any exporter constructor throws, later
        /// calls fail with TypeInitializationException.
        /// </summary>
        static FileExportUtils()
        {
            IFCFileExport exporterIFC = new IFCFileExport();
            exporters.Add(exporterIFC);
            STLFileExport exporterSTL = new STLFileExport();
            exporters.Add(exporterSTL);
            TSCFileExport exporterTSC = new TSCFileExport();
            exporters.Add(exporterTSC);
            UELFileExport exporterUEL = new UELFileExport();
            exporters.Add(exporterUEL);
        }

        /// <summary>
        /// Writes the source to the file in the format through the first exporter that supports
        /// both; false when none does.
        /// </summary>
        public static bool Export(object source, string targetFilePath, string format, string inputAssignment)
        {
            foreach (FileExport exporter in exporters)
            {
                if (exporter.Supports(source, format))
                {
                    exporter.Export(source, targetFilePath, format, inputAssignment);
                    // Returns right after the first matching export. An exception thrown by Export
                    // propagates to the caller instead of becoming false.
                    return true;
                }
            }
            return false;
        }
    }
}
