using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Rentadex.BelriTia.Revit
{
	/// <summary>
	/// Runs on its own thread and answers each line the helper sends with the Result set by
	/// MessageReceived handlers.
	/// </summary>
	public class GuiBrowserPaneNamedPipeServer
	{
		/// <summary>
		/// Raised on the server thread, not the UI thread, so handlers must marshal any Windows
		/// Forms or WPF work.
		/// </summary>
		public event EventHandler<GuiBrowserPaneServerMessageReceivedEventArgs> MessageReceived;

		public GuiBrowserPaneNamedPipeServer(GuiBrowserPaneConfiguration2 configuration)
		{
			_configuration = configuration;

			_thread = null;
			_server = null;
			_reader = null;
			_writer = null;
			_running = false;
		}

		public Boolean IsRunning
		{
			get
			{
				// Stays true after the loop ends until WaitForTermination joins and clears the
				// thread.
				return ((_thread != null) ? true : false);
			}
		}

		public void Start()
		{
			if (_thread == null)
			{
				_running = true;
				_thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.MainLoop));
				_thread.Start();
			}
			System.GC.KeepAlive(this);
		}

		public void Stop()
		{
			if (_thread != null)
			{
				// Only requests the stop; the loop checks the flag once per 250 ms pass, also while
				// it still waits for the helper to connect.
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
			// Allows one instance only, so a second server on the same name cannot be created.
			// Asynchronous, so a reply can be written while the next line is being read, and closing
			// the pipe ends a wait that is still pending on it.
			_server = new System.IO.Pipes.NamedPipeServerStream(_configuration.ServerPipeName, System.IO.Pipes.PipeDirection.InOut, 1, System.IO.Pipes.PipeTransmissionMode.Byte, System.IO.Pipes.PipeOptions.Asynchronous);
			// Waits for the helper in passes of 250 ms, so a Stop before it connects ends the loop.
			System.Threading.Tasks.Task connection = _server.WaitForConnectionAsync();
			while ((connection.Wait(250) == false) && (_running == true))
			{
			}

			_reader = new System.IO.StreamReader(_server, System.Text.Encoding.UTF8, false, 1024, true);
			_writer = new System.IO.StreamWriter(_server, System.Text.Encoding.UTF8, 1024, true);
			_writer.AutoFlush = false;

			// The next line is read in the background, so the flag is also checked while the
			// helper sends nothing; at the end of the stream the line stays null.
			System.Threading.Tasks.Task<string> line = null;
			for (; (_server.IsConnected == true) && (_running == true); )
			{
				line = line ?? _reader.ReadLineAsync();
				if ((line.Status == System.Threading.Tasks.TaskStatus.RanToCompletion) && (line.Result != null))
				{
					try
					{
						GuiBrowserPaneServerMessageReceivedEventArgs args = new GuiBrowserPaneServerMessageReceivedEventArgs(line.Result);
						line = null;
						EventHandler<GuiBrowserPaneServerMessageReceivedEventArgs> handler = this.MessageReceived;
						try
						{
							if (handler != null)
								handler(this, args);
						}
						finally
						{
							// A reply is written even when no handler is attached or a handler
							// fails, so the helper's read is answered.
							_writer.WriteLine(args.Result);
							_writer.Flush();
						}
					}
					catch (Exception)
					{

					}
				}

				System.Threading.Thread currentThread = System.Threading.Thread.CurrentThread;
				// Each pass sleeps 250 ms, so at most one line is handled per pass.
				System.Threading.Thread.Sleep(250);
			}

			// cleanup: the pipe first, so it is closed even when the writer cannot flush to a
			// helper that never connected
			try
			{
				_server.Close();
				_reader.Close();
				_writer.Close();
			}
			catch (Exception)
			{

			}
			finally
			{
				_reader = null;
				_writer = null;
				_server = null;
			}
		}

		private GuiBrowserPaneConfiguration2 _configuration;
		private System.Threading.Thread _thread;
		private System.IO.Pipes.NamedPipeServerStream _server;
		private System.IO.StreamReader _reader;
		private System.IO.StreamWriter _writer;
		private bool _running;
	}
}
