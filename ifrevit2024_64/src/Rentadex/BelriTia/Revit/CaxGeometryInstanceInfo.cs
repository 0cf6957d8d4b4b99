/*
 * Plain data holders for geometry content. CaxGeometryContentInfo records a content's type, name
 * and file path; CaxGeometryInstanceInfo records one use of it, with a reference to that content,
 * a Visibility and the Revit FamilyInstance. Unlike detail instances these carry a Visibility,
 * which Visibility.Native can turn into a Revit FamilyElementVisibility. No property checks its
 * value.
 */
using System;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class CaxGeometryContentInfo
    {
        public CaxGeometryContentInfo()
        {
        }

        public CaxContentTypes Type
        {
            get { return m_geometryContentType; }
            set { m_geometryContentType = value; }
        }

        public string Name
        {
            get { return m_geometryContentName; }
            set { m_geometryContentName = value; }
        }

        public string FilePath
        {
            get { return m_geometryContentFilePath; }
            set { m_geometryContentFilePath = value; }
        }

        private CaxContentTypes m_geometryContentType;
        private string m_geometryContentName;
        private string m_geometryContentFilePath;
    }

    public class CaxGeometryInstanceInfo
    {
        public CaxGeometryInstanceInfo()
        {
        }

        public CaxContentTypes Type
        {
            get { return m_geometryInstanceType; }
            set { m_geometryInstanceType = value; }
        }

        public string Name
        {
            get { return m_geometryInstanceName; }
            set { m_geometryInstanceName = value; }
        }

        public CaxGeometryContentInfo GeometryContent
        {
            get { return m_geometryInstanceContent; }
            set { m_geometryInstanceContent = value; }
        }

        /// <summary>
        /// Starts null, not as an all-visible Visibility, so one must be assigned before Native or
        /// Mask can be called on it.
        /// </summary>
        public Visibility Visibility
        {
            get { return m_geometryInstanceVisibility; }
            set { m_geometryInstanceVisibility = value; }
        }

        public FamilyInstance FamilyInstance
        {
            get { return m_geometryInstanceFamilyInstance; }
            set { m_geometryInstanceFamilyInstance = value; }
        }

        private CaxContentTypes m_geometryInstanceType;
        private string m_geometryInstanceName;
        private CaxGeometryContentInfo m_geometryInstanceContent;
        private Visibility m_geometryInstanceVisibility;
        private FamilyInstance m_geometryInstanceFamilyInstance;
    }
}
