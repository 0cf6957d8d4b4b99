using System;
using Rentadex.Exchange.MdcToUel;

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// Writes a part as a UEL file through the UEL converter.
    /// </summary>
    public class UELFileExport : FileExport
    {
        public override bool Supports(Object source, String format)
        {
            return source is Tekla.Structures.Model.Beam && format == "UEL";
        }

        public override void Export(Object source, String targetFilePath, string format, string inputAssignment)
        {
            UelConverter.Write((Tekla.Structures.Model.Beam)source, targetFilePath, inputAssignment);
        }
    }
}
