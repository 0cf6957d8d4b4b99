/*
 * Routing setup for a PipeType that holds one string-keyed FittingInfo table, Flange, which starts
 * empty and can be replaced whole.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.Plumbing;
namespace Rentadex.BelriTia.Revit
{
    public class PipeRoutingSetup : RoutingSetup
    {
        private IDictionary<string, FittingInfo> dhtp;

        public PipeRoutingSetup(PipeType pipeType)
            : base(pipeType)
        {
            dhtp = new Dictionary<string, FittingInfo>();
        }

        public PipeType Pipe => (PipeType)base.Segment;

        public IDictionary<string, FittingInfo> Flange
        {
            get
            {
                return dhtp;
            }
            set
            {
                // Stores the given dictionary as it is, null included, and the getter hands back
                // that same instance.
                dhtp = value;
            }
        }
    }
}
