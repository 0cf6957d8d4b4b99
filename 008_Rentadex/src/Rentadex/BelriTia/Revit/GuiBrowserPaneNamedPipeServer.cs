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
				// Only requests the stop; the loop checks the flag once per 250 ms pass, and not
				// while it still waits for the helper to connect.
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
			_server = new System.IO.Pipes.NamedPipeServerStream(_configuration.ServerPipeName, System.IO.Pipes.PipeDirection.InOut, 1);
			_server.WaitForConnection();

			_reader = new System.IO.StreamReader(_server, System.Text.Encoding.UTF8, false, 1024, true);
			_writer = new System.IO.StreamWriter(_server, System.Text.Encoding.UTF8, 1024, true);
			_writer.AutoFlush = false;

			for (; (_server.IsConnected == true) && (_running == true); )
			{
				if (_reader.EndOfStream == false)
				{
					try
					{
						GuiBrowserPaneServerMessageReceivedEventArgs args = new GuiBrowserPaneServerMessageReceivedEventArgs(_reader.ReadLine());
						EventHandler<GuiBrowserPaneServerMessageReceivedEventArgs> handler = this.MessageReceived;
						if (handler != null)
							handler(this, args);

						// A reply is written even when no handler is attached, so the helper's
						// read is answered.
						_writer.WriteLine(args.Result);
						_writer.Flush();
					}
					catch (Exception)
					{

					}
				}

				System.Threading.Thread currentThread = System.Threading.Thread.CurrentThread;
				// Each pass sleeps 250 ms, so at most one line is handled per pass.
				System.Threading.Thread.Sleep(250);
			}

			// cleanup
			try
			{
				_reader.Close();
				_writer.Close();
				_server.Close();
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
