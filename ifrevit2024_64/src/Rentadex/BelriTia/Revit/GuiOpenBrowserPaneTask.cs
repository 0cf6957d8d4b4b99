namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Opens the browser pane and, when an address is given, navigates it there.
    /// </summary>
    public class GuiOpenBrowserPaneTask : GuiDelayedTask
    {
        private string url;

        public GuiOpenBrowserPaneTask(string _url)
        {
            url = _url;
        }

        public override void Execute()
        {
            if (url.Length == 0)
            {
                GuiManager.Instance().BrowserPaneOpen();
            }
            else
            {
                GuiManager.Instance().BrowserPaneOpen(url);
            }
        }
    }
}
