using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// The routing of one MEP curve type; a subclass reads the segment as its own curve type.
    /// </summary>
    public abstract class RoutingSetup
    {
        private MEPCurveType segment;

        protected RoutingSetup(MEPCurveType _segment)
        {
            segment = _segment;
        }

        public MEPCurveType Segment => segment;
    }
}
