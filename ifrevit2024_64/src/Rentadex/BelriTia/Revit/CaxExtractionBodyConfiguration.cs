namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Pairs an extraction body with the name of one configuration it appears in; neither can
    /// change after construction.
    /// </summary>
    public class CaxExtractionBodyConfiguration
    {
        public CaxExtractionBodyConfiguration(CaxExtractionBody caxExtractionBody, string configurationName)
        {
            body = caxExtractionBody;
            this.configurationName = configurationName;
        }

        /// <summary>
        /// Gets the extraction body for this configuration
        /// </summary>
        public CaxExtractionBody Body
        {
            get { return body; }
        }

        /// <summary>
        /// Gets the configuration name
        /// </summary>
        public string Configuration
        {
            get { return configurationName; }
        }

        private CaxExtractionBody body;
        private string configurationName;
    }
}
