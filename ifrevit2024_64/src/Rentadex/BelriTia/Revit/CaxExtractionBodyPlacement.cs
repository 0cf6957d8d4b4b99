/*
 * Stores the six placement values of an extraction body for one configuration, translations and
 * rotations about X, Y and Z, each starting at 0.0. They can be reached through typed properties
 * such as TransX or by name through the indexer, which recognises exactly the six names held in
 * the static ParameterNames set. That set is built once in the static constructor and shared by
 * every instance and by CaxExtractionBodyPlacements.ParameterNames.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rentadex.BelriTia.Revit
{
    public class CaxExtractionBodyPlacement
    {
        public CaxExtractionBodyPlacement(string configurationName)
        {
            m_configurationName = configurationName;
        }

        public string Configuration
        {
            get { return m_configurationName; }
            set { m_configurationName = value; }
        }

        /// <summary>
        /// Returns the shared static set itself, not a copy, so an Add through this property
        /// changes the names reported for every placement.
        /// </summary>
        public static ICollection<string> ParameterNames
        {
            get { return CaxExtractionBodyPlacement.parameterNames; }
        }

        [System.Runtime.CompilerServices.IndexerName("Parameter")]
        public double this[string parameterName]
        {
            get
            {
                // Names match case-sensitively; an unknown name such as "positionTransX" reads as
                // 0.0 rather than throwing.
                switch (parameterName)
                {
                    case "PositionTransX":
                        return m_positionTransX;

                    case "PositionTransY":
                        return m_positionTransY;

                    case "PositionTransZ":
                        return m_positionTransZ;

                    case "PositionRotX":
                        return m_positionRotX;

                    case "PositionRotY":
                        return m_positionRotY;

                    case "PositionRotZ":
                        return m_positionRotZ;

                    default:
                        return 0.0;
                }
            }

            set
            {
                // An unknown name is ignored: the switch has no default, so no field changes and
                // no error is raised.
                switch (parameterName)
                {
                    case "PositionTransX":
                        m_positionTransX = value;
                        break;

                    case "PositionTransY":
                        m_positionTransY = value;
                        break;

                    case "PositionTransZ":
                        m_positionTransZ = value;
                        break;

                    case "PositionRotX":
                        m_positionRotX = value;
                        break;

                    case "PositionRotY":
                        m_positionRotY = value;
                        break;

                    case "PositionRotZ":
                        m_positionRotZ = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Same field as the indexer's "PositionTransX" case, so a write through either is seen
        /// through the other; the same holds for the other five properties.
        /// </summary>
        public double TransX
        {
            get { return m_positionTransX; }
            set { m_positionTransX = value; }
        }

        public double TransY
        {
            get { return m_positionTransY; }
            set { m_positionTransY = value; }
        }

        public double TransZ
        {
            get { return m_positionTransZ; }
            set { m_positionTransZ = value; }
        }

        public double RotX
        {
            get { return m_positionRotX; }
            set { m_positionRotX = value; }
        }

        public double RotY
        {
            get { return m_positionRotY; }
            set { m_positionRotY = value; }
        }

        public double RotZ
        {
            get { return m_positionRotZ; }
            set { m_positionRotZ = value; }
        }

        private string m_configurationName;
        private double m_positionTransX = 0.0;
        private double m_positionTransY = 0.0;
        private double m_positionTransZ = 0.0;
        private double m_positionRotX = 0.0;
        private double m_positionRotY = 0.0;
        private double m_positionRotZ = 0.0;

        private static ICollection<string> parameterNames;
        static CaxExtractionBodyPlacement()
        {
            // A SortedSet enumerates in sorted order, so the three PositionRot names come before
            // the three PositionTrans names, not in the order they are added here.
            CaxExtractionBodyPlacement.parameterNames = new SortedSet<string>();
            CaxExtractionBodyPlacement.parameterNames.Add("PositionTransX");
            CaxExtractionBodyPlacement.parameterNames.Add("PositionTransY");
            CaxExtractionBodyPlacement.parameterNames.Add("PositionTransZ");
            CaxExtractionBodyPlacement.parameterNames.Add("PositionRotX");
            CaxExtractionBodyPlacement.parameterNames.Add("PositionRotY");
            CaxExtractionBodyPlacement.parameterNames.Add("PositionRotZ");
        }
    }
}
