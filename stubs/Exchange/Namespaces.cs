// Stand-in for the maker's Rentadex.Exchange converters: the names the Tekla plug-in imports. Compiled into the
// plug-in; the types are the targets of its using aliases, and none of their members is called.
namespace Rentadex.Exchange.MdcToCdm
{
    public static class Functions
    {
    }

    public static class MdcModelToCdmModel
    {
    }

    public static class MdcSweepArcToCdmModel
    {
    }
}

namespace Rentadex.Exchange.Schemes
{
    public class MdcPost
    {
    }

    public class BelriTiaData
    {
    }
}

namespace Rentadex.Exchange.Schemes.PeVisualDesign
{
    public class EnEmptyTypeContainingDeclarations
    {
    }
}

namespace Rentadex.Exchange.Schemes.PeVisualDesign.Types
{
    public class VisualDesign
    {
    }

    public class VisualDesignElement
    {
    }

    public class Projection
    {
    }
}

namespace Rentadex.Exchange.MdcToStp
{
}

namespace Rentadex.Exchange.Catalogs
{
}
