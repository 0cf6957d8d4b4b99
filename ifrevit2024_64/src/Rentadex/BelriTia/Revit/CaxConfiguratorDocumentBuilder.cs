/*
 * Holds the working state of a configurator build: a connector table, an extraction body table, a
 * set of configuration names, and name-keyed dictionaries of geometry contents, geometry
 * instances, detail contents, detail instances and symbols. The constructor creates every
 * collection empty, so none of these fields is null once the object exists.
 */
using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public class CaxConfiguratorDocumentBuilder : CaxSingleVariantDocumentBuilder
    {
        private CaxConnectorTable m_connectors;
        private CaxExtractionBodyTable m_extractionBodies;

        /// <summary>
        /// A HashSet, so a configuration name added twice is kept once and no order is kept.
        /// </summary>
        private ISet<string> m_configurations;

        /// <summary>
        /// Keyed by name, so each name maps to at most one content or instance record.
        /// </summary>
        private IDictionary<string, CaxGeometryContentInfo> m_geometryContents;
        private IDictionary<string, CaxGeometryInstanceInfo> m_geometryInstances;

        private IDictionary<string, CaxDetailContentInfo> m_detailContents;
        private IDictionary<string, CaxDetailInstanceInfo> m_detailInstances;

        private IDictionary<string, CaxSymbolInfo> m_symbols;

        /// <summary>
        /// Constructs a new <see creg="Rentadex.BelriTia.Revit.CaxConfiguratorDocumentBuilder"/>
        /// </summary>
        public CaxConfiguratorDocumentBuilder()
        {
            m_geometryContents = new Dictionary<string, CaxGeometryContentInfo>();
            m_geometryInstances = new Dictionary<string, CaxGeometryInstanceInfo>();

            m_detailContents = new Dictionary<string, CaxDetailContentInfo>();
            m_detailInstances = new Dictionary<string, CaxDetailInstanceInfo>();

            m_symbols = new Dictionary<string, CaxSymbolInfo>();

            m_configurations = new HashSet<string>();

            m_connectors = new CaxConnectorTable();
            m_extractionBodies = new CaxExtractionBodyTable();
        }
    }
}
