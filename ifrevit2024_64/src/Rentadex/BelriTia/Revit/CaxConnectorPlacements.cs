using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit {

	/// <summary>
	/// Contains the placement parameters of a conductor end in all of its configurations.
	/// </summary>
	public class CaxConnectorPlacements
	{
		IDictionary<string, CaxConnectorPlacement> configurations;
		IDictionary<string, string> bindings;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CaxConnectorPlacements()
		{
			configurations = new Dictionary<string, CaxConnectorPlacement>();
			bindings = new Dictionary<string, string>();
		}

		/// <summary>
		/// List of placement parameter names.
		/// </summary>
		public ICollection<string> ParameterNames {
			get {
				// This is the same static collection shared by all placements, not a copy.
				ICollection<string> result = CaxConnectorPlacement.ParameterNames;
				return result;
			}
		}

		/// <summary>
		/// Placements of all configurations.
		/// </summary>
		public ICollection<CaxConnectorPlacement> Configurations {
			get {
				// This is a live view of the dictionary values, so it reflects later changes to
				// the configurations.
				ICollection<CaxConnectorPlacement> result = this.configurations.Values;
				return result;
			}
		}

		/// <summary>
		/// Returns the placement for the given configuration, or null if there is none.
		/// </summary>
		public CaxConnectorPlacement get_Configuration( string configurationName )
		{
			CaxConnectorPlacement result = null;
			// A configuration with no placement gives null. A null name throws
			// ArgumentNullException from the dictionary.
			configurations.TryGetValue( configurationName, out result );
			return result;
		}

		/// <summary>
		/// Returns a binding for the given placement parameter, if available.
		/// </summary>
		[IndexerName( "Binding" )]
		public string this[string parameterName] {
			get {
				string result = null;
				// A parameter with no binding gives null. A null name throws
				// ArgumentNullException.
				bindings.TryGetValue( parameterName, out result );
				return result;
			}
		}

		/// <summary>
		/// True when every configuration places the parameter at the same value.
		/// </summary>
		public bool IsConstantInAllConfigurations( string parameterName )
		{
			double? first = null;
			foreach( CaxConnectorPlacement placement in configurations.Values ) {
				first = first ?? placement[parameterName];
				if( !MathUtils.EqualEpsilon( first.Value, placement[parameterName] ) ) {
					return false;
				}
			}
			return true;
		}
	}
}
