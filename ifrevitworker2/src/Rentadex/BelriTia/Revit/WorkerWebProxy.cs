using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// The worker's COM-visible object for the browser's scripts, bound to its application.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class WorkerWebProxy
    {
        private WorkerApplication _application;

        public WorkerWebProxy(WorkerApplication application)
        {
            _application = application;
        }
    }
}
