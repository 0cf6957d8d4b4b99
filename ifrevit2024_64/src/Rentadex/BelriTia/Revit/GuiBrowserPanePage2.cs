/*
 * Puts the Windows Forms browser control into a WPF page through a WindowsFormsHost. The control,
 * and with it the window setup in its HandleCreated handler, is created once per page, and the
 * page keeps references to the application, the control and the host.
 */
using System.Windows.Controls;
using System.Windows.Forms.Integration;


namespace Rentadex.BelriTia.Revit
{
    public class GuiBrowserPanePage2 : System.Windows.Controls.Page
    {
        public GuiBrowserPanePage2(GuiBrowserPaneApplication2 _application)
        {
            application = _application;
            control = new GuiBrowserPaneControl2(_application);
            host = new System.Windows.Forms.Integration.WindowsFormsHost();
            host.Child = control;
            Content = host;
        }

        private GuiBrowserPaneApplication2 application;
        private GuiBrowserPaneControl2 control;
        private System.Windows.Forms.Integration.WindowsFormsHost host;
    }
}
