/*
 * Declares a public class that has no members, fields or methods.
 */
using Tekla.Structures.Model;
using MdcModelObject = Tekla.Structures.Model.ModelObject;
using Rentadex.Exchange;
using Tekla.Structures.Model.UI;

namespace Rentadex.BelriTia.TeklaStructures
{
    public class ModelObjectAttributeMapper
    {
    }
}
