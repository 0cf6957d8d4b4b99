using System;
using Rentadex.Exchange.MdcToTsc;

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// Writes a part as a TSC file through the TSC converter.
    /// </summary>
    public class TSCFileExport : FileExport
    {
        public override bool Supports(Object source, String format)
        {
            return source is Tekla.Structures.Model.Beam && format == "TSC";
        }

        public override void Export(Object source, String targetFilePath, string format, string inputAssignment)
        {
            TscConverter.Write((Tekla.Structures.Model.Beam)source, targetFilePath, inputAssignment);
        }
    }
}
