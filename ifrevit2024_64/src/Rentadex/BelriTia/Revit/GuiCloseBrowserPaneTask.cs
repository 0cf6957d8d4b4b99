namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Closes the browser pane.
    /// </summary>
    public class GuiCloseBrowserPaneTask : GuiDelayedTask
    {
        public override void Execute()
        {
            GuiManager.Instance().BrowserPaneClose();
        }
    }
}
