/*
 * Carries one URL string, set by the constructor and changeable afterwards through Url.
 */
namespace Rentadex.BelriTia.Revit
{
    public class GuiBrowserPaneDownloadReadyEventArgs
    {
        public GuiBrowserPaneDownloadReadyEventArgs(string url)
        {
            m_url = url;
        }

        public string Url
        {
            get { return m_url; }
            set { m_url = value;  }
        }


        private string m_url;
    }
}
