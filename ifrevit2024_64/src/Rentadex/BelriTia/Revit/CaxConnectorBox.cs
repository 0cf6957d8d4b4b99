/*
 * Mutable box given by two Revit XYZ corners, stored exactly as passed; nothing checks that
 * MinPoint lies below MaxPoint on each axis.
 */
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class CaxConnectorBox
    {
        public CaxConnectorBox(XYZ minPoint, XYZ maxPoint)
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
