/*
 * Box described by a minimum and a maximum Revit XYZ point, kept exactly as given; neither the
 * constructor nor the setters reorder or validate the corners, and either point may be null.
 */
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class CaxExtractionBodyBox
    {
        /// <summary>
        /// Creates a new Rentadex.BelriTia.Revit.CaxExtractionBodyBox object
        /// </summary>
        /// <param name="minPoint">the minimum point</param>
        /// <param name="maxPoint">the maximum point</param>
        public CaxExtractionBodyBox(XYZ minPoint, XYZ maxPoint)
        {
            m_minPoint = minPoint;
            m_maxPoint = maxPoint;
        }

        public XYZ MinPoint
        {
            get { return m_minPoint; }
            set { m_minPoint = value; }
        }

        public XYZ MaxPoint
        {
            get { return m_maxPoint; }
            set { m_maxPoint = value; }
        }

        private XYZ m_minPoint;
        private XYZ m_maxPoint;
    }
}
