using System;
using System.IO;
using System.IO.Pipes;
using System.Text;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Line-based request/reply client to the add-in's pipe (ClientPipeName). Every call does
    /// nothing while disconnected, and I/O errors are swallowed.
    /// </summary>
    public class WorkerNamedPipeClient
    {
        private WorkerConfiguration _configuration;
        private NamedPipeClientStream _client;
        private StreamReader _reader;
        private StreamWriter _writer;

        public WorkerNamedPipeClient(WorkerConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Connects once and announces the worker's own pipe, which the add-in learns only from
        /// this line; its reply is read so that the next request gets its own answer.
        /// </summary>
        public void Connect()
        {
            if (_client == null)
            {
                try
                {
                    _client = new NamedPipeClientStream(".", _configuration.ClientPipeName, PipeDirection.InOut);
                    _client.Connect();
                    _reader = new StreamReader(_client, Encoding.UTF8, false, 1024, true);
                    _writer = new StreamWriter(_client, Encoding.UTF8, 1024, true);
                    Request("Connect", _configuration.ServerPipeName);
                }
                catch (Exception)
                {
                }
            }
        }

        public void Disconnect()
        {
            if (_client != null)
            {
                try
                {
                    _writer.WriteLine(string.Format("{0};{1}", "Disconnect", _configuration.ServerPipeName));
                    _writer.Flush();
                    _writer.Close();
                    _reader.Close();
                    _client.Close();
                }
                catch (Exception)
                {
                }
                finally
                {
                    _writer = null;
                    _reader = null;
                    _client = null;
                }
            }
        }

        public void NotifyDownloadProgress(int percent)
        {
            if (_client != null)
            {
                try
                {
                    Request("NotifyDownloadProgress", percent.ToString());
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the add-in's reply as a number: non-zero when it accepted the file, 0 when it
        /// did not or could not be asked.
        /// </summary>
        public int NotifyDownloadReady(string filePath)
        {
            if (_client != null)
            {
                try
                {
                    return int.Parse(Request("NotifyDownloadReady", filePath));
                }
                catch (Exception)
                {
                }
            }

            return 0;
        }

        private string Request(string command, string argument)
        {
            _writer.WriteLine(string.Format("{0};{1}", command, argument));
            _writer.Flush();
            return _reader.ReadLine();
        }
    }
}
