using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Serves one helper on its own thread. Each incoming line is raised as MessageReceived, and
    /// the handler's Result is written back as one line.
    /// </summary>
    public class GuiBrowserPaneNamedPipeServer
    {
        private GuiBrowserPaneConfiguration2 _configuration;
        private System.Threading.Thread _thread;
        private NamedPipeServerStream _server;
        private StreamReader _reader;
        private StreamWriter _writer;
        private bool _running;
        public GuiBrowserPaneNamedPipeServer(GuiBrowserPaneConfiguration2 configuration)
        {
            this._configuration = configuration;
            this._thread = null;
            this._server = null;
            this._reader = null;
            this._writer = null;
            this._running = false;
        }

        public event System.EventHandler<GuiBrowserPaneServerMessageReceivedEventArgs> MessageReceived;
        public bool IsRunning
        {
            get
            {
                // Stays true from Start until WaitForTermination, even after Stop.
                return this._thread != null;
            }
        }
        public void Start()
        {
            if (this._thread == null)
            {
                this._running = true;
                this._thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.MainLoop));
                this._thread.Start();
            }
        }
        public void Stop()
        {
            if (this._thread != null)
            {
                // Only clears the flag. The loop sees it on its next pass, also while it waits for
                // the helper to connect or to send, and WaitForTermination waits for that.
                this._running = false;
            }
        }
        public void WaitForTermination()
        {
            if (this._thread != null)
            {
                this._thread.Join();
                // Cleared after the join so Start can launch a new thread.
                this._thread = null;
            }
        }
        #region Private Methods
        private void MainLoop()
        {
            // Asynchronous, so a reply can be written while the next line is being read, and
            // closing the pipe ends a wait that is still pending on it.
            this._server = new NamedPipeServerStream(
                this._configuration.ServerPipeName,
                PipeDirection.InOut,
                1,
                PipeTransmissionMode.Byte,
                PipeOptions.Asynchronous
            );
            // Waits for the helper in passes of 250 ms, so a Stop before it connects ends the loop.
            Task connection = this._server.WaitForConnectionAsync();
            while (!connection.Wait(250) && this._running)
            {
            }
            this._reader = new StreamReader(this._server, Encoding.UTF8, false, 1024, true);
            this._writer = new StreamWriter(this._server, Encoding.UTF8, 1024, true);
            this._writer.AutoFlush = false;
            // The next line is read in the background, so the flag is also checked while the
            // helper sends nothing; at the end of the stream the line stays null.
            Task<string> line = null;
            // Ends when the helper closes its end or Stop clears _running.
            while (this._server.IsConnected && this._running)
            {
                line = line ?? this._reader.ReadLineAsync();
                if (line.Status == TaskStatus.RanToCompletion && line.Result != null)
                {
                    try
                    {
                        GuiBrowserPaneServerMessageReceivedEventArgs _e = new GuiBrowserPaneServerMessageReceivedEventArgs(line.Result);
                        line = null;
                        try
                        {
                            this.MessageReceived?.Invoke(this, _e);
                        }
                        finally
                        {
                            // A reply is written for every message, also when a handler fails:
                            // "Void;" unless a handler sets another one.
                            this._writer.WriteLine(_e.Result);
                            this._writer.Flush();
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
                // Polling interval; a message can wait up to 250 ms before it is handled.
                Thread.Sleep(250);
            }
            // The pipe is closed first, so it is closed even when the writer cannot flush to a
            // helper that never connected.
            try
            {
                this._server.Close();
                this._reader.Close();
                this._writer.Close();
            }
            catch (System.Exception)
            {
            }
            finally
            {
                this._reader = null;
                this._writer = null;
                this._server = null;
            }
        }

        #endregion
    }
    #region Events

    /// <summary>
    /// Result starts as "Void;", and handlers overwrite it to change the reply.
    /// </summary>
    public class GuiBrowserPaneServerMessageReceivedEventArgs : System.EventArgs
    {
        private string message;
        private string result;
        public GuiBrowserPaneServerMessageReceivedEventArgs(string message)
        {
            this.Message = message;
            this.Result = "Void;";
        }
        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }
        public string Result
        {
            get
            {
                return this.result;
            }
            set
            {
                this.result = value;
            }
        }
    }

    #endregion

}
