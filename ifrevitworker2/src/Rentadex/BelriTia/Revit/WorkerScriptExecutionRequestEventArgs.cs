using System;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// A script the browser is asked to run, waiting for it or not.
    /// </summary>
    public class WorkerScriptExecutionRequestEventArgs : EventArgs
    {
        public WorkerScriptExecutionRequestEventArgs(string script, bool async)
        {
            Script = script;
            Async = async;
        }

        public string Script { get; }

        public bool Async { get; }
    }
}
