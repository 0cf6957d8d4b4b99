using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit {

	/// <summary>
	/// Contains non-placement methods of a distribution system conductor end,
	/// that are specific to a configuration.
	/// </summary>
	/// <remarks>
	/// Most properties like pressure loss coefficient, cross-sections, 
	/// static pressures can only be carried through conductor end parameters. 
	/// </remarks>
	public class CaxConnectorParameterValue
	{
		string parameterValue;
		string units;
		string configuration;
		string name;
		string type;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="configurationName">Name of the configuration</param>
		/// <param name="name">Name of the parameter</param>
		/// <param name="type">Type of the parameter (TypeName from .cax file), i.g. PressureLossCoefficient</param>
		public CaxConnectorParameterValue( string configurationName, string name, string type )
		{
			// Configuration, name and type are fixed here. Value and Units stay null until they
			// are set.
			configuration = configurationName;
			this.name = name;
			this.type = type;
		}

		/// <summary>
		/// Configuration the value belongs to. 
		/// </summary>
		public string Configuration {
			get {
				return configuration;
			}
		}

		/// <summary>
		/// Name of the parameter.
		/// </summary>
		public string Name {
			get {
				return name;
			}
		}

		/// <summary>
		/// Type of the parameter (TypeName from .cax file), i.g. PressureLossCoefficient.
		/// </summary>
		public string Type {
			get {
				return type;
			}
		}

		/// <summary>
		/// Value of the parameter.
		/// </summary>
		public string Value {
			get {
				return this.parameterValue;
			}
			set {
				this.parameterValue = value;
			}
		}

		/// <summary>
		/// Units of the parameter value.
		/// </summary>
		public string Units {
			get {
				return this.units;
			}
			set {
				this.units = value;
			}
		}
	}

	/// <summary>
	/// Contains non-placement method parameters of a distribution system conductor end.
	/// </summary>
	public class CaxConnectorParameter
	{
		string name;
		string type;
		IDictionary<string, CaxConnectorParameterValue> configurations;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CaxConnectorParameter( string parameterName, string parameterType )
		{
			name = parameterName;
			type = parameterType;
			// Values are keyed by configuration name, so each configuration holds at most one
			// value for this parameter.
			configurations = new Dictionary<string, CaxConnectorParameterValue>();
		}

		/// <summary>
		/// Name of the parameter (i.e. the method name), example PressureLossCoefficient or SystemNominalStaticPressure
		/// </summary>
		public string Name {
			get {
				return name;
			}
		}

		/// <summary>
		/// Type of the parameter (i.e. the type name) in the CAX file, for instance  PressureLossCoefficient.
		/// </summary>
		public string Type {
			get {
				return type;
			}
		}

		/// <summary>
		/// Collection of values with their associated configuration names.
		/// </summary>
		/// <returns>Values with associated configurations</returns>
		public ICollection<CaxConnectorParameterValue> Configurations {
			get {
				// This is a live view of the values, and its order is not guaranteed to follow
				// insertion order.
				ICollection<CaxConnectorParameterValue> result = this.configurations.Values;
				return result;
			}
		}

		/// <summary>
		/// Returns a parameter value of the conductor, for the given configuration.
		/// </summary>
		[IndexerName( "Configuration" )]
		public CaxConnectorParameterValue this[string configurationName] {
			get {
				CaxConnectorParameterValue result = null;
				// A configuration with no value gives null. A null name throws
				// ArgumentNullException.
				configurations.TryGetValue( configurationName, out result );
				return result;
			}
		}
	}

	/// <summary>
	/// Contains non-placement method parameters of a distribution system conductor end.
	/// </summary>
	public class CaxConnectorParameters
	{
		/// <summary>
		/// The list keeps insertion order.
		/// </summary>
		IList<CaxConnectorParameter> parametersList;
		/// <summary>
		/// The table maps a parameter name to its index in the list. Both must change together, or
		/// get_Parameter returns the wrong entry.
		/// </summary>
		IDictionary<string, int> parametersTable;
		IDictionary<string, string> bindings;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CaxConnectorParameters()
		{
			this.parametersList = new List<CaxConnectorParameter>();
			this.parametersTable = new Dictionary<string, int>();
			this.bindings = new Dictionary<string, string>();
		}

		/// <summary>
		/// List of parameter names.
		/// </summary>
		public ICollection<string> ParameterNames {
			get {
				// A new list is built on each call, with names in list order, so editing it does
				// not affect the parameters.
				List<string> result = new List<string>();
				foreach( CaxConnectorParameter item in parametersList) {
					result.Add( item.Name );
				}
				return result;
			}
		}

		/// <summary>
		/// List of parameters.
		/// </summary>
		public ICollection<CaxConnectorParameter> Parameters {
			get {
				// This returns the list itself. Items added through it get no table entry, so
				// get_Parameter cannot find them by name.
				return parametersList;
			}
		}

		/// <summary>
		/// Returns the parameter object with the given name
		/// </summary>
		public CaxConnectorParameter get_Parameter( string parameterName )
		{
			int index = -1;
			// An unknown name returns null. A null name throws ArgumentNullException.
			if( !parametersTable.TryGetValue( parameterName, out index ) ) {
				return null;
			} else {
				CaxConnectorParameter parameter = parametersList[index];
				return parameter;
			}
		}

		/// <summary>
		/// Returns a binding for the given connector parameter, if available.
		/// </summary>
		[IndexerName( "Binding" )]
		public string this[string parameterName] {
			get {
				string result = null;
				// A parameter with no binding gives null.
				bindings.TryGetValue( parameterName, out result );
				return result;
			}
		}

		/// <summary>
		/// Binds a parameter to a value expression.
		/// </summary>
		public void AddBinding( string parameterName, string value )
		{
			bindings[parameterName] = value;
		}

		/// <summary>
		/// True when every configuration gives the parameter the same value.
		/// </summary>
		public bool IsConstantInAllConfigurations( string parameterName )
		{
			string first = null;
			foreach( CaxConnectorParameterValue value in get_Parameter( parameterName ).Configurations ) {
				first = first ?? value.Value;
				if( first != value.Value ) {
					return false;
				}
			}
			return true;
		}
	}
}
