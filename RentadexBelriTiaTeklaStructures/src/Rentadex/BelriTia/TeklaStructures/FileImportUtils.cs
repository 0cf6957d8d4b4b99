/*
 * Sends each import to the first importer whose Supports accepts the format, trying TSC before
 * UEL. The object it returns, including null, goes straight back to the caller.
 */
using Rentadex.Exchange.MdcToTsc;
using Rentadex.Exchange.MdcToUel;
using Rentadex.Exchange.Schemes.PeVisualDesign;
using System.Collections.Generic;

namespace Rentadex.BelriTia.TeklaStructures
{
    public static class FileImportUtils
    {
        static IList<FileImport> importers = new List<FileImport>();

        static FileImportUtils()
        {
            TSCFileImport importerTSC = new TSCFileImport();
            importers.Add(importerTSC);
            UELFileImport importerUEL = new UELFileImport();
            importers.Add(importerUEL);
        }

        /// <summary>
        /// Reads the file in the format through the first importer that supports the format; null
        /// when none does.
        /// </summary>
        public static object Import(string sourceFilePath, string format, bool overwrite)
        {
            foreach (FileImport importer in importers)
            {
                if (importer.Supports(format))
                {
                    // Returns as soon as a supporting importer is found. A null from that importer
                    // looks the same to the caller as having no importer at all.
                    return importer.Import(sourceFilePath, format, overwrite);
                }
            }
            return null;
        }
    }
}
