/*
 * Passes a ConduitType to the RoutingSetup base; Conduit reads the base Segment back as
 * ConduitType.
 */
using Autodesk.Revit.DB.Electrical;
namespace Rentadex.BelriTia.Revit
{
    public class ConduitRoutingSetup : RoutingSetup
    {
        public ConduitRoutingSetup(ConduitType conduitType)
            : base(conduitType) { }

        public ConduitType Conduit => (ConduitType)base.Segment;
    }
}
