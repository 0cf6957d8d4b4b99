/*
 * Describes one symbol: its type and name, lists of the geometry and detail instances it holds,
 * and three slots naming the geometry instance used at coarse, medium and fine detail. The lists
 * start empty and the slots start null. The slots are independent references, so one instance may
 * fill several of them and also appear in GeometryInstances.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class CaxSymbolInfo
    {
        public CaxSymbolInfo()
        {
            this.m_geometryInstanceCollection = new List<CaxGeometryInstanceInfo>();
            this.m_detailInstanceCollection = new List<CaxDetailInstanceInfo>();
        }

        public CaxContentTypes Type
        {
            get { return m_symbolType; }
            set { m_symbolType = value; }
        }

        public string Name
        {
            get { return m_symbolName; }
            set { m_symbolName = value; }
        }

        public IList<CaxGeometryInstanceInfo> GeometryInstances
        {
            // The setter replaces the list reference itself; assigning null makes later reads
            // return null.
            get { return m_geometryInstanceCollection; }
            set { m_geometryInstanceCollection = value; }
        }

        public IList<CaxDetailInstanceInfo> DetailInstances
        {
            get { return m_detailInstanceCollection; }
            set { m_detailInstanceCollection = value; }
        }

        public CaxGeometryInstanceInfo CoarseInstance
        {
            get { return m_coarseInstance; }
            set { m_coarseInstance = value; }
        }

        public CaxGeometryInstanceInfo MediumInstance
        {
            get { return m_mediumInstance; }
            set { m_mediumInstance = value; }
        }

        public CaxGeometryInstanceInfo FineInstance
        {
            get { return m_fineInstance; }
            set { m_fineInstance = value; }
        }

        private CaxContentTypes m_symbolType;
        private string m_symbolName;
        private IList<CaxGeometryInstanceInfo> m_geometryInstanceCollection;
        private IList<CaxDetailInstanceInfo> m_detailInstanceCollection;
        private CaxGeometryInstanceInfo m_coarseInstance;
        private CaxGeometryInstanceInfo m_mediumInstance;
        private CaxGeometryInstanceInfo m_fineInstance;
    }
}
