using System;
using Rentadex.Exchange.MdcToUel;

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// Reads a part from a UEL file through the UEL converter; the part is not inserted into the model.
    /// </summary>
    public class UELFileImport : FileImport
    {
        public override bool Supports(String format)
        {
            return format == "UEL";
        }

        public override Object Import(String sourceFilePath, string format, bool overwrite)
        {
            return UelConverter.Read(sourceFilePath);
        }
    }
}
