using Rentadex.Exchange.MdcToTsc;
using Rentadex.Exchange.MdcToUel;
using Rentadex.Exchange.Schemes.PeVisualDesign;
using System.Collections.Generic;

namespace Rentadex.BelriTia.TeklaStructures
{
    public static class FileImportUtils
    {
        /// <summary>
        /// Filled once by the static constructor with the TSC and UEL importers, in that order.
        /// </summary>
        static IList<FileImport> importers = new List<FileImport>();

        static FileImportUtils()
        {
            TSCFileImport importerTSC = new TSCFileImport();
            importers.Add(importerTSC);
            UELFileImport importerUEL = new UELFileImport();
            importers.Add(importerUEL);
        }

    }
}
