/*
 * Records seven visibility flags for family geometry, three for detail level and four for view
 * direction, all true by default. Native copies them into a Revit FamilyElementVisibility of Model
 * type, and Mask packs them into a 16-bit value in which each false flag clears one bit.
 */
using System;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class Visibility
    {
        public Visibility()
        {
            m_visibleInFine = true;
            m_visibleInMedium = true;
            m_visibleInCoarse = true;
            m_visibleInTopBottom = true;
            m_visibleInFrontBack = true;
            m_visibleInLeftRight = true;
            m_visibleInPlanRCPCut = true;
        }

        public bool VisibleInFine
        {
            get { return m_visibleInFine; }
            set { m_visibleInFine = value; }
        }

        public bool VisibleInMedium
        {
            get { return m_visibleInMedium; }
            set { m_visibleInMedium = value; }
        }

        public bool VisibleInCoarse
        {
            get { return m_visibleInCoarse; }
            set { m_visibleInCoarse = value; }
        }

        public bool VisibleInTopBottom
        {
            get { return m_visibleInTopBottom; }
            set { m_visibleInTopBottom = value; }
        }

        public bool VisibleInFrontBack
        {
            get { return m_visibleInFrontBack; }
            set { m_visibleInFrontBack = value; }
        }

        public bool VisibleInLeftRight
        {
            get { return m_visibleInLeftRight; }
            set { m_visibleInLeftRight = value; }
        }

        public bool VisibleInPlanRCPCut
        {
            get { return m_visibleInPlanRCPCut; }
            set { m_visibleInPlanRCPCut = value; }
        }

        public FamilyElementVisibility Native()
        {
            // Always Model type; flags copy one for one, so a default Visibility yields an element
            // shown at every level and in every view.
            FamilyElementVisibility visibility = new FamilyElementVisibility(FamilyElementVisibilityType.Model);
            visibility.IsShownInFine = m_visibleInFine;
            visibility.IsShownInMedium = m_visibleInMedium;
            visibility.IsShownInCoarse = m_visibleInCoarse;
            visibility.IsShownInTopBottom = m_visibleInTopBottom;
            visibility.IsShownInFrontBack = m_visibleInFrontBack;
            visibility.IsShownInLeftRight = m_visibleInLeftRight;
            visibility.IsShownInPlanRCPCut = m_visibleInPlanRCPCut;

            return visibility;
        }

        public Int32 Mask()
        {
            // Starts at 0xFFFF when fine is visible, else 0x7FFF with bit 15 cleared; each later
            // false flag clears one bit: medium 14, coarse 13, top/bottom 2, front/back 3,
            // left/right 4, plan/RCP cut 1. Bits 0 and 5 to 12 stay set. Example: all true gives
            // 0xFFFF, only coarse false gives 0xDFFF, fine and medium false give 0x7FFF & 0xBFFF =
            // 0x3FFF.
            Int32 line = (m_visibleInFine) ? 0xFFFF : 0x7FFF;
            line = (m_visibleInMedium) ? line : (line & 0xBFFF);
            line = (m_visibleInCoarse) ? line : (line & 0xDFFF);
            line = (m_visibleInTopBottom) ? line : (line & 0xFFFB);
            line = (m_visibleInFrontBack) ? line : (line & 0xFFF7);
            line = (m_visibleInLeftRight) ? line : (line & 0xFFEF);
            line = (m_visibleInPlanRCPCut) ? line : (line & 0xFFFD);

            return line;
        }

        private bool m_visibleInFine;
        private bool m_visibleInMedium;
        private bool m_visibleInCoarse;

        private bool m_visibleInTopBottom;
        private bool m_visibleInFrontBack;
        private bool m_visibleInLeftRight;

        private bool m_visibleInPlanRCPCut;
   }
}
