/*
 * Defines what every exporter must offer. Supports decides whether an exporter handles a given
 * source object in a given format name, and Export writes that source to the target path.
 * FileExportUtils asks each exporter's Supports in turn and calls Export only on the first one
 * that accepts.
 */
using System;
using Rentadex.Exchange;
using functions = Rentadex.Exchange.MdcToCdm.Functions;
using MdcModelObject = Tekla.Structures.Model.ModelObject;
using MdcVisualDesign = Rentadex.Exchange.Schemes.PeVisualDesign.Types.VisualDesign;
using MdcVisualDesignElement = Rentadex.Exchange.Schemes.PeVisualDesign.Types.VisualDesignElement;
using MdcProjection = Rentadex.Exchange.Schemes.PeVisualDesign.Types.Projection;
using MdcUserAttributes = Rentadex.Exchange.Schemes.PeVisualDesign.EnEmptyTypeContainingDeclarations;
using MdcPost = Rentadex.Exchange.Schemes.MdcPost;
using MdcBelriTiaData = Rentadex.Exchange.Schemes.BelriTiaData;
using Rentadex.Exchange.MdcToStp;
using Rentadex.Exchange.Schemes.PeVisualDesign;
using Rentadex.Exchange.MdcToUel;
using Rentadex.Exchange.MdcToTsc;
using Rentadex.Exchange.MdcToIfc;
using Rentadex.Exchange.MdcToStl;

namespace Rentadex.BelriTia.TeklaStructures
{
    public abstract class FileExport
    {

        /// <summary>
        /// Called before Export. Only the first implementation that returns true has its Export
        /// run.
        /// </summary>
        public abstract bool Supports(Object source, String format);

        public abstract void Export(Object source, String targetFilePath, string format, string inputAssignment);

    }
}
