/*
 * Sends single-line text commands of the form name;argument over a named pipe and reads one reply
 * line after each command except Disconnect. Connect must come first: it opens the pipe named by
 * ClientPipeName and wraps it in a UTF-8 reader and writer. While no connection exists, every
 * other method does nothing, or returns IntPtr.Zero. Disconnect sends a farewell line, closes
 * everything and clears the fields, so Connect can open a new connection afterwards.
 */
using System;
using System.IO;
using System.Text;

namespace Rentadex.BelriTia.Revit
{
	public class GuiBrowserPaneNamedPipeClient
	{
		public GuiBrowserPaneNamedPipeClient(GuiBrowserPaneConfiguration2 configuration)
		{
			_configuration = configuration;

			_client = null;
			_reader = null;
			_writer = null;
		}

		public void Connect()
		{
			if (_client == null)
			{
				try
				{
					// The server is "." (the local machine), and Connect() with no timeout waits
					// until the pipe can be opened. Both stream wrappers are created with
					// leaveOpen set to true.
					_client = new System.IO.Pipes.NamedPipeClientStream(".", _configuration.ClientPipeName, System.IO.Pipes.PipeDirection.InOut);
					_client.Connect();
					_reader = new System.IO.StreamReader(_client, System.Text.Encoding.UTF8, false, 1024, true);
					_writer = new System.IO.StreamWriter(_client, System.Text.Encoding.UTF8, 1024, true);
					// With AutoFlush off, each command is flushed by hand once its whole line is
					// written, so the reader never sees part of a line.
					_writer.AutoFlush = false;
				}
				catch (Exception)
				{
					// Left unconnected, so a later Connect tries again.
					_client?.Dispose();
					_client = null;
				}
			}
			System.GC.KeepAlive(this);
		}

		public void Disconnect()
		{
			if (_client != null)
			{
				try
				{
					// say goodbye
					_writer.WriteLine(String.Format("Disconnect;{0}", _configuration.ServerPipeName));
					_writer.Flush();

					// cleanup
					_writer.Close();
					_reader.Close();
					_client.Close();
				}
				catch (Exception)
				{

				}
				finally
				{
					// The fields are cleared in the finally, so even a failed farewell leaves the
					// client unconnected and ready for Connect.
					_writer = null;
					_reader = null;
					_client = null;
				}
			}
		}

		public IntPtr CreateWebView()
		{
			if (_client != null)
			{
				try
				{
					_writer.WriteLine(String.Format("CreateWebView;{0}", _configuration.ServerPipeName));
					_writer.Flush();

					// EndOfStream waits for the helper's reply line; it is true only when the helper
					// has closed its end, and then no reply comes.
					if (_reader.EndOfStream == true)
					{
						return IntPtr.Zero;
					}

					string str = _reader.ReadLine();
					// The reply must be a decimal integer. For example, "1312456" becomes
					// IntPtr(1312456), while an empty or non-numeric line throws in Int64.Parse
					// and ends in IntPtr.Zero below.
					IntPtr result = new IntPtr(Int64.Parse(str));
					return result;
				}
				catch (Exception)
				{

				}
				return IntPtr.Zero;
			}
			System.GC.KeepAlive(this);
			return IntPtr.Zero;
		}

		public void Navigate(string url)
		{
			if (_client != null)
			{
				try
				{
					_writer.WriteLine(String.Format("Navigate;{0}", url));
					_writer.Flush();

					// The reply is read and not used, which keeps the next command's read paired
					// with its own reply.
					string str = _reader.ReadLine();
				}
				catch (Exception)
				{

				}
			}
			System.GC.KeepAlive(this);
		}

		public void Reload()
		{
			if (_client != null)
			{
				try
				{
					// Reload carries no argument after the semicolon.
					_writer.WriteLine(String.Format("Reload;"));
					_writer.Flush();

					string str = _reader.ReadLine();
				}
				catch (Exception)
				{

				}
			}
			System.GC.KeepAlive(this);
		}

		private GuiBrowserPaneConfiguration2 _configuration;
		private System.IO.Pipes.NamedPipeClientStream _client;
		private System.IO.StreamReader _reader;
		private System.IO.StreamWriter _writer;
	}
}
