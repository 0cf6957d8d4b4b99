using System;
using Rentadex.Exchange.MdcToTsc;

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// Reads a part from a TSC file through the TSC converter; the part is not inserted into the model.
    /// </summary>
    public class TSCFileImport : FileImport
    {
        public override bool Supports(String format)
        {
            return format == "TSC";
        }

        public override Object Import(String sourceFilePath, string format, bool overwrite)
        {
            return TscConverter.Read(sourceFilePath);
        }
    }
}
