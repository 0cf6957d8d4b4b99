using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit {
	/// <summary>
	/// A set of conductor ends, per connector type.
	/// </summary>
	public class CaxConnectorTable
	{
		ISet<string> configurations;
		IDictionary<string, CaxConnector> pipeConnectors;
		IDictionary<string, CaxConnector> ductConnectors;
		IDictionary<string, CaxConnector> electricalConnectors;
		IDictionary<string, CaxConnector> cableTrayConnectors;
		IDictionary<string, CaxConnector> conduitConnectors;
		/// <summary>
		/// Order maps exist only for pipe and duct connectors. Their keys run 0 to Count-1 in
		/// insertion order, and the primary lookups depend on there being no gaps.
		/// </summary>
		IDictionary<int, string> pipeConnectorsOrder;
		IDictionary<int, string> ductConnectorsOrder;
		int primaryPipeConnector;
		int primaryDuctConnector;

		/// <summary>
		/// Constructor.
		/// Prepares tables for collecting conductor ends per type.
		/// </summary>
		public CaxConnectorTable()
		{
			// Configuration names are kept sorted and without duplicates.
			configurations = new SortedSet<string>();
			pipeConnectors = new Dictionary<string, CaxConnector>();
			ductConnectors = new Dictionary<string, CaxConnector>();
			electricalConnectors = new Dictionary<string, CaxConnector>();
			cableTrayConnectors = new Dictionary<string, CaxConnector>();
			conduitConnectors = new Dictionary<string, CaxConnector>();
			pipeConnectorsOrder = new Dictionary<int, string>();
			ductConnectorsOrder = new Dictionary<int, string>();
			primaryPipeConnector = -1;
			primaryDuctConnector = -1;
		}

		/// <summary>
		/// List of configuration names.
		/// </summary>
		public ICollection<string> ConfigurationNames {
			get {
				return configurations;
			}
		}

		/// <summary>
		/// Return all conductor ends for the given connector system type.
		/// </summary>
		/// <remarks>
		/// If the system type is not recognized, "null" is returned.
		/// </remarks>
		public ICollection<CaxConnector> get_Connectors( string connectorType )
		{
			// Type names must match exactly, including case. An unrecognized type gives null
			// rather than an empty collection.
			if( ( connectorType == "Pipe" ) ) {
				return this.pipeConnectors.Values;
			} else if( ( connectorType == "Duct" ) ) {
				return this.ductConnectors.Values;
			} else if( ( connectorType == "Electrical" ) ) {
				return this.electricalConnectors.Values;
			} else if( ( connectorType == "CableTray" ) ) {
				return this.cableTrayConnectors.Values;
			} else if( ( connectorType == "Conduit" ) ) {
				return this.conduitConnectors.Values;
			}
			return null;
		}

		/// <summary>
		/// The complete set of all conductor ends in the table.
		/// </summary>
		public ICollection<CaxConnector> Connectors {
			get {
				// A new list is built on each call, grouped in the fixed order pipe, duct,
				// electrical, cable tray, conduit.
				List<CaxConnector> result = new List<CaxConnector>();
				result.AddRange( this.pipeConnectors.Values );
				result.AddRange( this.ductConnectors.Values );
				result.AddRange( this.electricalConnectors.Values );
				result.AddRange( this.cableTrayConnectors.Values );
				result.AddRange( this.conduitConnectors.Values );
				return result;
			}
		}

		/// <summary>
		/// Return the conductor end with the given system and connector name.
		/// </summary>
		/// <remarks>
		/// If the system type is not recognized, "null" is returned.
		/// </remarks>
		public CaxConnector get_Connector( string connectorType, string connectorName )
		{
			// For a recognized type, an unknown connector name throws KeyNotFoundException instead
			// of returning null.
			if( ( connectorType == "Pipe" ) ) {
				return this.pipeConnectors[connectorName];
			} else if( ( connectorType == "Duct" ) ) {
				return this.ductConnectors[connectorName];
			} else if( ( connectorType == "Electrical" ) ) {
				return this.electricalConnectors[connectorName];
			} else if( ( connectorType == "CableTray" ) ) {
				return this.cableTrayConnectors[connectorName];
			} else if( ( connectorType == "Conduit" ) ) {
				return this.conduitConnectors[connectorName];
			}
			return null;
		}

		/// <summary>
		/// Return the list of conductor ends of top-type PIPE.
		/// </summary>
		public ICollection<CaxConnector> PipeConnectors {
			get {
				return this.pipeConnectors.Values;
			}
		}

		/// <summary>
		/// Return the PIPE conductor end with the given name.
		/// </summary>
		public CaxConnector get_PipeConnector( string connectorName )
		{
			// An unknown name throws KeyNotFoundException.
			return this.pipeConnectors[connectorName];
		}

		/// <summary>
		/// Return the list of conductor ends of top-type DUCT.
		/// </summary>
		public ICollection<CaxConnector> DuctConnectors {
			get {
				return this.ductConnectors.Values;
			}
		}

		/// <summary>
		/// Return the DUCT conductor end with the given name.
		/// </summary>
		public CaxConnector get_DuctConnector( string connectorName )
		{
			return this.ductConnectors[connectorName];
		}

		/// <summary>
		/// Return the list of conductor ends of top-type ELECTRICAL.
		/// </summary>
		public ICollection<CaxConnector> ElectricalConnectors {
			get {
				return this.electricalConnectors.Values;
			}
		}

		/// <summary>
		/// Return the ELECTRICAL conductor end with the given name.
		/// </summary>
		public CaxConnector get_ElectricalConnector( string connectorName )
		{
			return this.electricalConnectors[connectorName];
		}

		/// <summary>
		/// Return the list of conductor ends of top-type CABLE_TRAY.
		/// </summary>
		public ICollection<CaxConnector> CableTrayConnectors {
			get {
				return this.cableTrayConnectors.Values;
			}
		}

		/// <summary>
		/// Return the CABLE_TRAY conductor end with the given name.
		/// </summary>
		public CaxConnector get_CableTrayConnector( string connectorName )
		{
			return cableTrayConnectors[connectorName];
		}

		/// <summary>
		/// Return the list of conductor ends of top-type CONDUIT.
		/// </summary>
		public ICollection<CaxConnector> ConduitConnectors {
			get {
				return this.conduitConnectors.Values;
			}
		}

		/// <summary>
		/// Return the CONDUIT conductor end with the given name.
		/// </summary>
		[IndexerName( "ConduitConnector" )]
		public CaxConnector this[string connectorName] {
			// This indexer searches only the conduit connectors.
			get {
				return conduitConnectors[connectorName];
			}
		}

		/// <summary>
		/// Return the primary PIPE conductor end.
		/// </summary>
		public CaxConnector PrimaryPipeConnector {
			get {
				// The first pass returns the first connector flagged primary, in insertion order.
				// The second pass falls back to the first non-branch connector. Example: with A
				// (branch), B (plain) and C (primary), the result is C; without C it is B. The
				// result is null when there are no connectors or all are branches.
				int count = this.pipeConnectorsOrder.Count;
				for( int index = 0; ( index < count ); index = ( index + 1 ) ) {
					string connectorName = this.pipeConnectorsOrder[index];
					CaxConnector primary = this.pipeConnectors[connectorName];
					if( primary.IsPrimary ) {
						return primary;
					}
				}
				for( int index = 0; ( index < count ); index = ( index + 1 ) ) {
					string connectorName = this.pipeConnectorsOrder[index];
					CaxConnector primary = this.pipeConnectors[connectorName];
					if( !primary.IsBranch ) {
						return primary;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Return the primary DUCT conductor end.
		/// </summary>
		public CaxConnector PrimaryDuctConnector {
			get {
				// This uses the same two-pass rule as the pipe lookup, applied to the duct order.
				int count = this.ductConnectorsOrder.Count;
				for( int index = 0; ( index < count ); index = ( index + 1 ) ) {
					string connectorName = this.ductConnectorsOrder[index];
					CaxConnector primary = this.ductConnectors[connectorName];
					if( primary.IsPrimary ) {
						return primary;
					}
				}
				for( int index = 0; ( index < count ); index = ( index + 1 ) ) {
					string connectorName = this.ductConnectorsOrder[index];
					CaxConnector primary = this.ductConnectors[connectorName];
					if( !primary.IsBranch ) {
						return primary;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Add a new PIPE conductor.
		/// </summary>
		CaxConnector AddPipeConnector(
			string name,
			bool isPrimary,
			bool isBranch
		)
		{
			CaxConnector result = null;
			// An existing name returns the stored connector unchanged. The primary and branch
			// flags from a later call are ignored.
			if( !pipeConnectors.TryGetValue( name, out result ) ) {
				// Pipe connectors always get the "Round" shape.
				result = new CaxConnector(
					name,
					"Pipe",
					"Round",
					isPrimary,
					isBranch
				);
				pipeConnectors[name] = result;
				// The key is the count before insertion, which keeps the keys contiguous from 0.
				// This runs only for new names, so a repeated add cannot create a gap.
				pipeConnectorsOrder[pipeConnectorsOrder.Count] = name;
			}
			return result;
		}

		/// <summary>
		/// Add a new DUCT conductor.
		/// </summary>
		CaxConnector AddDuctConnector(
			string name,
			string shape,
			bool isPrimary,
			bool isBranch
		)
		{
			CaxConnector result = null;
			if( !ductConnectors.TryGetValue( name, out result ) ) {
				// Duct connectors take their shape from the caller.
				result = new CaxConnector(
					name,
					"Duct",
					shape,
					isPrimary,
					isBranch
				);
				ductConnectors[name] = result;
				ductConnectorsOrder[ductConnectorsOrder.Count] = name;
			}
			return result;
		}

		/// <summary>
		/// Add a new ELECTRICAL conductor.
		/// </summary>
		CaxConnector AddElectricalConnector( string name )
		{
			CaxConnector result = null;
			if( !electricalConnectors.TryGetValue( name, out result ) ) {
				// Electrical connectors are always Round, never primary and never a branch, and
				// they get no order entry.
				result = new CaxConnector(
					name,
					"Electrical",
					"Round",
					false,
					false
				);
				electricalConnectors[name] = result;
			}
			return result;
		}

		/// <summary>
		/// Add a new CABLE_TRAY conductor.
		/// </summary>
		CaxConnector AddCableTrayConnector( string name )
		{
			CaxConnector result = null;
			if( !cableTrayConnectors.TryGetValue( name, out result ) ) {
				// Cable tray connectors are always Rectangular, never primary and never a branch.
				result = new CaxConnector(
					name,
					"CableTray",
					"Rectangular",
					false,
					false
				);
				cableTrayConnectors[name] = result;
			}
			return result;
		}

		/// <summary>
		/// Add a new CONDUIT conductor.
		/// </summary>
		CaxConnector AddConduitConnector(
			string name,
			bool isPrimary,
			bool isBranch
		)
		{
			CaxConnector result = null;
			// Conduit connectors keep their primary and branch flags but get no order entry, so no
			// primary lookup covers them.
			if( !conduitConnectors.TryGetValue( name, out result ) ) {
				result = new CaxConnector(
					name,
					"Conduit",
					"Round",
					isPrimary,
					isBranch
				);
				conduitConnectors[name] = result;
			}
			return result;
		}
	}
}
