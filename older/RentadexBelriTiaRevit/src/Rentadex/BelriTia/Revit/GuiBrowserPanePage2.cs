/*
 * WPF page that Revit shows as the pane's content. It wraps a new GuiBrowserPaneControl2 for the
 * shared application in a WindowsFormsHost, because the control is a WinForms control.
 */
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace Rentadex.BelriTia.Revit
{
    public class GuiBrowserPanePage2 : Page
    {
        private GuiBrowserPaneApplication2 application;
        private GuiBrowserPaneControl2 control;
        private WindowsFormsHost host;
        public GuiBrowserPanePage2(GuiBrowserPaneApplication2 _application)
        {
            this.application = _application;
            this.control = new GuiBrowserPaneControl2(_application);
            WindowsFormsHost newHost = new WindowsFormsHost();
            this.host = newHost;
            this.host.Child = this.control;
            base.Content = this.host;
        }
    }
}
