using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Serves the add-in on its own thread over the worker's pipe. Each incoming line is raised as
    /// MessageReceived, and the handler's Result is written back as one line.
    /// </summary>
    public class WorkerNamedPipeServer
    {
        private WorkerConfiguration _configuration;
        private Thread _thread;
        private NamedPipeServerStream _server;
        private StreamReader _reader;
        private StreamWriter _writer;
        private bool _running;

        public WorkerNamedPipeServer(WorkerConfiguration configuration)
        {
            _configuration = configuration;
        }

        public event EventHandler<WorkerServerMessageReceivedEventArgs> MessageReceived;

        public void Start()
        {
            if (_thread == null)
            {
                _running = true;
                _thread = new Thread(MainLoop);
                _thread.Start();
            }
        }

        public void Stop()
        {
            if (_thread != null)
            {
                _running = false;
            }
        }

        public void WaitForTermination()
        {
            if (_thread != null)
            {
                _thread.Join();
                _thread = null;
            }
        }

        private void MainLoop()
        {
            _server = new NamedPipeServerStream(_configuration.ServerPipeName, PipeDirection.InOut, 1);
            // Blocks the thread until the add-in connects.
            _server.WaitForConnection();
            // The application subscribes when its message loop starts; until then no command is
            // read, so none is answered without it.
            while (MessageReceived == null && _running)
            {
                Thread.Sleep(50);
            }

            _reader = new StreamReader(_server, Encoding.UTF8, false, 1024, true);
            _writer = new StreamWriter(_server, Encoding.UTF8, 1024, true);
            // Ends when the add-in closes its end or Stop clears _running.
            while (_server.IsConnected && _running)
            {
                string message = _reader.ReadLine();
                if (message == null)
                {
                    break;
                }

                try
                {
                    WorkerServerMessageReceivedEventArgs e = new WorkerServerMessageReceivedEventArgs(message);
                    MessageReceived?.Invoke(this, e);
                    _writer.WriteLine(e.Result);
                    _writer.Flush();
                }
                catch (Exception)
                {
                }
            }

            try
            {
                _reader.Close();
                _writer.Close();
                _server.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Result starts as "Void;", and handlers overwrite it to change the reply.
    /// </summary>
    public class WorkerServerMessageReceivedEventArgs : EventArgs
    {
        public WorkerServerMessageReceivedEventArgs(string message)
        {
            Message = message;
            Result = "Void;";
        }

        public string Message { get; set; }

        public string Result { get; set; }
    }
}
