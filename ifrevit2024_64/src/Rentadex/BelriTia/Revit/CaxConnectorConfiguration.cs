namespace Rentadex.BelriTia.Revit
{

	/// <summary>
	/// Contains the properties of a conductor end at a specific configuration.
	/// </summary>
	public class CaxConnectorConfiguration
	{
		CaxConnector connector;
		string configurationName;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CaxConnectorConfiguration( CaxConnector caxConnector, string configurationName )
		{
			// The configuration name is not checked against the connector's ConfigurationNames.
			connector = caxConnector;
			this.configurationName = configurationName;
		}

		/// <summary>
		/// The conductor end this configuration belongs to.
		/// </summary>
		public CaxConnector Connector {
			get {
				return connector;
			}
		}

		/// <summary>
		/// The configuration name this conductor end configuration corresponds to.
		/// </summary>
		public string Configuration {
			get {
				return configurationName;
			}
		}
	}
}
