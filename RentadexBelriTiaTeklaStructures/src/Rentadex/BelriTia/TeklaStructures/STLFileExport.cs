using System;
using Rentadex.Exchange.MdcToStl;

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// Writes a part as a STL file through the STL converter.
    /// </summary>
    public class STLFileExport : FileExport
    {
        public override bool Supports(Object source, String format)
        {
            return source is Tekla.Structures.Model.Beam && format == "STL";
        }

        public override void Export(Object source, String targetFilePath, string format, string inputAssignment)
        {
            StlConverter.Write((Tekla.Structures.Model.Beam)source, targetFilePath);
        }
    }
}
