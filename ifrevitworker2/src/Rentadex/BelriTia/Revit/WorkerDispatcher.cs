using System.Windows.Forms;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// The hidden form whose message loop keeps the worker alive and onto whose thread the pipe
    /// thread marshals window creation; its handle exists from the start, so InvokeRequired is
    /// true on any other thread.
    /// </summary>
    public class WorkerDispatcher : Form
    {
        public WorkerDispatcher()
        {
            ShowInTaskbar = false;
            CreateHandle();
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
        }
    }
}
