/*
 * Routing setup for a DuctType that also holds three string-keyed tables of FittingInfo, one for
 * each shape conversion named by its property. Each table starts empty and can be read or swapped
 * whole through its property.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.Mechanical;
namespace Rentadex.BelriTia.Revit
{
    public class DuctRoutingSetup : RoutingSetup
    {
        private IDictionary<string, FittingInfo> dhpi;

        private IDictionary<string, FittingInfo> dhpj;

        private IDictionary<string, FittingInfo> dhpk;

        public DuctRoutingSetup(DuctType ductType)
            : base(ductType)
        {
            // Each table starts as an empty dictionary, so the getters return null only after a
            // caller assigns null.
            dhpi = new Dictionary<string, FittingInfo>();
            dhpj = new Dictionary<string, FittingInfo>();
            dhpk = new Dictionary<string, FittingInfo>();
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if the base Segment holds anything other
        /// than a DuctType or null.
        /// </summary>
        public DuctType Duct => (DuctType)base.Segment;

        public IDictionary<string, FittingInfo> ConversionRoundToRectangular
        {
            get
            {
                return dhpi;
            }
            set
            {
                // Stores the caller's dictionary itself, so later changes to that object show
                // through this setup.
                dhpi = value;
            }
        }

        public IDictionary<string, FittingInfo> ConversionRoundToOval
        {
            get
            {
                return dhpj;
            }
            set
            {
                dhpj = value;
            }
        }

        public IDictionary<string, FittingInfo> ConversionRectangularToOval
        {
            get
            {
                return dhpk;
            }
            set
            {
                dhpk = value;
            }
        }
    }
}
