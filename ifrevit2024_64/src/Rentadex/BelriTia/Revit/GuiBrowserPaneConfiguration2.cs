/*
 * Holds the two pipe names the browser pane uses, both empty until set. ClientPipeName names the
 * pipe the client opens, and ServerPipeName is sent over it as the argument of CreateWebView and
 * Disconnect.
 */
namespace Rentadex.BelriTia.Revit
{
    public class GuiBrowserPaneConfiguration2
    {
        public GuiBrowserPaneConfiguration2()
        {
            ServerPipeName = string.Empty;
            ClientPipeName = string.Empty;
        }

        public string ServerPipeName
        {
            get { return m_serverPipeName; }
            set { m_serverPipeName = value; }
        }

        public string ClientPipeName
        {
            get { return m_clientPipeName; }
            set { m_clientPipeName = value; }
        }

        private string m_serverPipeName;
        private string m_clientPipeName;
    }
}
