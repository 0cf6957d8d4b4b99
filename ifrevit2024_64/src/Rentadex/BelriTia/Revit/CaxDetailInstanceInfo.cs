/*
 * Plain data holders for detail content. CaxDetailContentInfo records a content's type, name and
 * file path, and CaxDetailInstanceInfo records one use of such content: its own type and name, a
 * reference to its CaxDetailContentInfo, and the Revit FamilyInstance it is tied to. No property
 * checks its value, and each starts at its default (null references, the default CaxContentTypes
 * value) until set.
 */
using System;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class CaxDetailContentInfo
    {
        public CaxDetailContentInfo()
        {
        }

        public CaxContentTypes Type
        {
            get { return m_detailContentType; }
            set { m_detailContentType = value; }
        }

        public string Name
        {
            get { return m_detailContentName; }
            set { m_detailContentName = value; }
        }

        public string FilePath
        {
            get { return m_detailContentFilePath; }
            set { m_detailContentFilePath = value; }
        }

        private CaxContentTypes m_detailContentType;
        private string m_detailContentName;
        private string m_detailContentFilePath;
    }

    public class CaxDetailInstanceInfo
    {
        public CaxDetailInstanceInfo()
        {
        }

        public CaxContentTypes Type
        {
            get { return m_detailInstanceType; }
            set { m_detailInstanceType = value; }
        }

        public string Name
        {
            get { return m_detailInstanceName; }
            set { m_detailInstanceName = value; }
        }

        /// <summary>
        /// A plain reference, so several instances may share one content record and see each
        /// other's changes to it.
        /// </summary>
        public CaxDetailContentInfo DetailContent
        {
            get { return m_detailInstanceContent; }
            set { m_detailInstanceContent = value; }
        }

        public FamilyInstance FamilyInstance
        {
            get { return m_detailInstanceFamilyInstance; }
            set { m_detailInstanceFamilyInstance = value; }
        }

        private CaxContentTypes m_detailInstanceType;
        private string m_detailInstanceName;
        private CaxDetailContentInfo m_detailInstanceContent;
        private FamilyInstance m_detailInstanceFamilyInstance;
    }
}
