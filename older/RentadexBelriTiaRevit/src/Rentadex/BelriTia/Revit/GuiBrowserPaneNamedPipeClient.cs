/*
 * Sends requests to the helper's own pipe as one UTF-8 line of the form "Command;argument" each,
 * and reads one reply line for every request except Disconnect. Connect must succeed first. Until
 * it does, and after Disconnect, every request returns at once, CreateWebView with zero. Pipe
 * failures inside these methods are caught and not rethrown.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace Rentadex.BelriTia.Revit
{
    public class GuiBrowserPaneNamedPipeClient
    {
        private GuiBrowserPaneConfiguration2 _configuration;
        private NamedPipeClientStream _client;
        private StreamReader _reader;
        private StreamWriter _writer;
        public GuiBrowserPaneNamedPipeClient(GuiBrowserPaneConfiguration2 configuration)
        {
            this._configuration = configuration;
            this._client = null;
            this._reader = null;
            this._writer = null;
        }
        public void Connect()
        {
            if (this._client == null)
            {
                try
                {
                    // "." means the local machine. Connect without a timeout waits until the
                    // helper's pipe accepts.
                    this._client = new NamedPipeClientStream(".", this._configuration.ClientPipeName, PipeDirection.InOut);
                    this._client.Connect();
                    // leaveOpen is true, so closing the reader or writer leaves the stream open;
                    // Disconnect closes the stream itself.
                    this._reader = new StreamReader(this._client, Encoding.UTF8, false, 1024, true);
                    this._writer = new StreamWriter(this._client, Encoding.UTF8, 1024, true);
                    // Each request is flushed right after its line, so the whole line is sent
                    // before the reply is awaited.
                    this._writer.AutoFlush = false;
                }
                catch (System.Exception)
                {
                    // Left unconnected, so a later Connect tries again.
                    this._client?.Dispose();
                    this._client = null;
                }
            }
        }
        /// <summary>
        /// The helper is told first, then everything is closed. The fields are cleared in finally
        /// even when writing fails, so the client always ends unconnected.
        /// </summary>
        public void Disconnect()
        {
            if (this._client != null)
            {
                try
                {
                    this._writer.WriteLine(string.Format("{0};{1}", "Disconnect", this._configuration.ServerPipeName));
                    this._writer.Flush();
                    this._writer.Close();
                    this._reader.Close();
                    this._client.Close();
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    this._writer = null;
                    this._reader = null;
                    this._client = null;
                }
            }
        }
        public nint CreateWebView()
        {
            if (this._client != null)
            {
                try
                {
                    this._writer.WriteLine(string.Format("{0};{1}", "CreateWebView", this._configuration.ServerPipeName));
                    this._writer.Flush();
                    // EndOfStream waits for the reply line; it is true only when the helper has
                    // closed its end, and then no reply comes.
                    if (this._reader.EndOfStream)
                    {
                        return IntPtr.Zero;
                    }
                    string response = this._reader.ReadLine();
                    // The reply is a decimal number: "1312456" gives the handle 0x1406C8. A reply
                    // that is not a number throws and yields zero.
                    return new IntPtr(long.Parse(response));
                }
                catch (System.Exception)
                {
                    return IntPtr.Zero;
                }
            }
            return IntPtr.Zero;
        }
        public void Navigate(string url)
        {
            if (this._client != null)
            {
                try
                {
                    this._writer.WriteLine(string.Format("{0};{1}", "Navigate", url));
                    this._writer.Flush();
                    // The reply is read and dropped, which keeps each later request paired with
                    // its own reply.
                    string response = this._reader.ReadLine();
                }
                catch (System.Exception)
                {
                }
            }
        }
        public void Reload()
        {
            if (this._client != null)
            {
                try
                {
                    // Sent with an empty argument after the separator, as "Reload;".
                    this._writer.WriteLine(string.Format("{0};", "Reload"));
                    this._writer.Flush();
                    string response = this._reader.ReadLine();
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
