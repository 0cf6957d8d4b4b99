using System;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// The page the browser is asked to load.
    /// </summary>
    public class WorkerNavigationRequestEventArgs : EventArgs
    {
        public WorkerNavigationRequestEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }
}
