/*
 * Holds the two pipe names that one application's client and server share. Both start empty. The
 * application sets the server name once, and the client name changes with the helper's Connect and
 * Disconnect messages.
 */
namespace Rentadex.BelriTia.Revit
{
    public class GuiBrowserPaneConfiguration2
    {
        private string serverPipeName;
        private string clientPipeName;
        public GuiBrowserPaneConfiguration2()
        {
            string value = string.Empty;
            this.serverPipeName = value;
            value = string.Empty;
            this.clientPipeName = value;
        }
        public string ServerPipeName
        {
            get
            {
                return this.serverPipeName;
            }
            set
            {
                this.serverPipeName = value;
            }
        }
        public string ClientPipeName
        {
            get
            {
                return this.clientPipeName;
            }
            set
            {
                this.clientPipeName = value;
            }
        }
    }
}
