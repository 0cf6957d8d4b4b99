using System;
using Rentadex.Exchange.MdcToIfc;

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// Writes a part as a IFC file through the IFC converter.
    /// </summary>
    public class IFCFileExport : FileExport
    {
        public override bool Supports(Object source, String format)
        {
            return source is Tekla.Structures.Model.Beam && format == "IFC";
        }

        public override void Export(Object source, String targetFilePath, string format, string inputAssignment)
        {
            IfcConverter.Write((Tekla.Structures.Model.Beam)source, targetFilePath);
        }
    }
}
