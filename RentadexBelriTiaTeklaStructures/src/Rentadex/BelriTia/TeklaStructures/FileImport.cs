/*
 * Defines what every importer must offer. Supports decides from the format name alone, and Import
 * reads the file and returns the created object typed as Object, which callers cast. The overwrite
 * flag is passed through from FileImportUtils.Import unchanged.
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
using Tekla.Structures.Model;
using Rentadex.Exchange.Catalogs;
using Rentadex.Exchange.MdcToTsc;
using Rentadex.Exchange.MdcToCdm;
using Rentadex.Exchange.MdcToIfc;

namespace Rentadex.BelriTia.TeklaStructures
{
    public abstract class FileImport
    {

        /// <summary>
        /// Unlike FileExport.Supports, the decision is made without looking at the source file.
        /// </summary>
        public abstract bool Supports(String format);

        public abstract Object Import(String sourceFilePath, string format, bool overwrite);

    }
}
