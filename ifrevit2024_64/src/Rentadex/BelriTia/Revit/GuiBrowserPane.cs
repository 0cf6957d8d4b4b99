/*
 * Shows a browser run by a separate helper process inside a Revit dockable pane. Initialize
 * creates a GuiBrowserPaneApplication2, which starts a named pipe server named after Revit's
 * process id and launches the helper with that name. The helper names its own pipe in a "Connect"
 * message, and the application then connects a client to it. Requests such as creating the web
 * view or navigating go out through the client, and the helper's notices come in on the server
 * thread. A "NotifyDownloadReady" notice is raised as DownloadReady and becomes a run of the place
 * command on the downloaded file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit 
{
    /// <summary>
    /// One dockable pane, found again by its guid in IsOpen, Open, Close and Navigate, together
    /// with the helper application and the state created for it.
    /// </summary>
    public class GuiBrowserPane2
    {
        private GuiBrowserPaneApplication2 paneProgram;
        private GuiBrowserPaneState2 paneState;
        private System.Guid paneGuid;
        private string paneTitle;
        private System.DateTime stamp;
        public Autodesk.Revit.UI.UIControlledApplication RevitUIControlledApplication;
        public GuiBrowserPane2(Autodesk.Revit.UI.UIControlledApplication _app, System.Guid _paneGuid, string _title)
        {
            this.paneGuid = _paneGuid;
            this.paneTitle = _title;
            this.stamp = System.DateTime.Now;
            this.RevitUIControlledApplication = _app;
        }
        /// <summary>
        /// A second call keeps the existing application and state, and registration is skipped when
        /// the guid is already registered, so the pane is never registered twice. The provider gets
        /// the same application and state objects that Navigate uses later.
        /// </summary>
        public bool Initialize()
        {
            if (this.paneProgram == null)
            {
                GuiBrowserPaneApplication2 app = new GuiBrowserPaneApplication2();
                this.paneProgram = app;
                // Subscribed before Start, because Start begins the server thread that raises
                // DownloadReady.
                app.DownloadReady += new System.EventHandler<GuiBrowserPaneDownloadReadyEventArgs>(this.OnDownloadReady);
                this.paneProgram.Start();
                this.paneState = new GuiBrowserPaneState2();
            }
            if (!Autodesk.Revit.UI.DockablePane.PaneIsRegistered(new Autodesk.Revit.UI.DockablePaneId(this.paneGuid)))
            {
                Autodesk.Revit.UI.DockablePaneId paneId = new Autodesk.Revit.UI.DockablePaneId(this.paneGuid);
                this.RevitUIControlledApplication.RegisterDockablePane(paneId, this.paneTitle, new GuiBrowserPaneProvider2(this.paneProgram, this.paneState));
            }
            return true;
        }
        /// <summary>
        /// Tells the helper to disconnect, stops the server and blocks until its thread ends, then
        /// drops the application so the next Initialize builds a new one. The pane stays
        /// registered.
        /// </summary>
        public bool Deinitialize()
        {
            if (this.paneProgram != null)
            {
                this.paneProgram.Stop();
                this.paneProgram = null;
            }
            return true;
        }
        /// <summary>
        /// Returns false while Revit has not created the pane; otherwise returns whether the pane
        /// is shown.
        /// </summary>
        public bool IsOpen()
        {
            Autodesk.Revit.UI.DockablePaneId paneId = new Autodesk.Revit.UI.DockablePaneId(this.paneGuid);
            if (!Autodesk.Revit.UI.DockablePane.PaneExists(paneId))
            {
                return false;
            }
            return this.RevitUIControlledApplication.GetDockablePane(paneId).IsShown();
        }
        public void Open()
        {
            Autodesk.Revit.UI.DockablePaneId paneId = new Autodesk.Revit.UI.DockablePaneId(this.paneGuid);
            if (Autodesk.Revit.UI.DockablePane.PaneIsRegistered(paneId) && Autodesk.Revit.UI.DockablePane.PaneExists(paneId))
            {
                this.RevitUIControlledApplication.GetDockablePane(paneId).Show();
            }
        }
        public void Close()
        {
            Autodesk.Revit.UI.DockablePaneId paneId = new Autodesk.Revit.UI.DockablePaneId(this.paneGuid);
            if (Autodesk.Revit.UI.DockablePane.PaneIsRegistered(paneId) && Autodesk.Revit.UI.DockablePane.PaneExists(paneId))
            {
                this.RevitUIControlledApplication.GetDockablePane(new Autodesk.Revit.UI.DockablePaneId(this.paneGuid)).Hide();
            }
        }
        /// <summary>
        /// The GetDockablePane call only checks that Revit can return the pane; if it throws, the
        /// URL is neither stored nor sent. Initialize must have run first, because paneState and
        /// paneProgram are set there. The state keeps the URL in lower case, but the helper
        /// receives it unchanged.
        /// </summary>
        public void Navigate(string url)
        {
            try
            {
                Autodesk.Revit.UI.DockablePaneId paneId = new Autodesk.Revit.UI.DockablePaneId(this.paneGuid);
                Autodesk.Revit.UI.DockablePane pane = RevitUIControlledApplication.GetDockablePane(paneId);
            }            
            catch (System.Exception)
            {
                return;
            }
            this.paneState.Url = url;
            this.paneProgram.Navigate(url);
        }
        /// <summary>
        /// Runs on the pipe server's thread while the helper waits for its reply; the value
        /// returned by ProcessDownload is dropped.
        /// </summary>
        public void OnDownloadReady(object sender, GuiBrowserPaneDownloadReadyEventArgs e)
        {
            this.ProcessDownload(e.Url);
        }
        #region Private Methods

        /// <summary>
        /// Runs on the pipe thread: the file is kept for the ribbon's commands, and the place command
        /// runs on Revit's API thread through its helper, which waits for it.
        /// </summary>
        private int ProcessDownload(string downloadPath)
        {
            GuiManager.Instance().DownloadedFile = downloadPath;
            // First throws when no PlaceDocumentCommand is registered. That exception reaches the
            // server loop, which swallows it, and the helper is answered "Void;" instead of "1".
            Command place = RevitPluginNet.Instance().Commands.OfType<PlaceDocumentCommand>().First().Clone();
            return place.Helper.Invoke<int>(place, "Execute");
        }

        #endregion
    }

    #region Application and web browser

    /// <summary>
    /// Owns the two pipes and the helper process. The server receives the helper's notices and the
    /// client sends requests, and both read their pipe names from one shared configuration.
    /// </summary>
    public class GuiBrowserPaneApplication2
    {
        private GuiBrowserPaneConfiguration2 _configuration;
        private GuiBrowserPaneNamedPipeClient _client;
        private GuiBrowserPaneNamedPipeServer _server;
        private Process _subprocess;
        public GuiBrowserPaneApplication2()
        {
            this._configuration = new GuiBrowserPaneConfiguration2();
            // Each Revit process gets its own pipe: process id 4321 gives "RevitCad_4321". The
            // client name stays empty until the helper sends Connect.
            this._configuration.ServerPipeName = string.Format("RevitCad_{0}", Process.GetCurrentProcess().Id);
            this._configuration.ClientPipeName = string.Empty;
            this._client = new GuiBrowserPaneNamedPipeClient(this._configuration);
            this._server = new GuiBrowserPaneNamedPipeServer(this._configuration);
            this._server.MessageReceived += new System.EventHandler<GuiBrowserPaneServerMessageReceivedEventArgs>(this.OnServerMessageReceived);
        }
        /// <summary>
        /// The server thread is started before the helper is launched, and the helper is given that
        /// server's pipe name on its command line.
        /// </summary>
        public void Start()
        {
            this._server.Start();
            this.StartSubProcess();
        }
        /// <summary>
        /// The Disconnect line goes to the helper before the server is stopped. WaitForTermination
        /// then blocks until the server loop sees the cleared flag on its next pass.
        /// </summary>
        public void Stop()
        {
            this._client.Disconnect();
            this._server.Stop();
            this._server.WaitForTermination();
        }
        public nint CreateWebView()
        {
            return this._client.CreateWebView();
        }
        public void Navigate(string url)
        {
            this._client.Navigate(url);
        }
        public void Reload()
        {
            this._client.Reload();
        }
        public event System.EventHandler<GuiBrowserPaneDownloadReadyEventArgs> DownloadReady;
        private void StartServer()
        {
            this._server.Start();
        }
        private void StartSubProcess()
        {
            // The path is relative to this assembly's folder: with the assembly in C:\P\Bin, the
            // helper is C:\P\Bin\..\Common\x64\ifrevitworker2.exe. The arguments become "--passive
            // true --cadpipe RevitCad_4321".
            string workerPath = "..\\Common\\x64\\ifrevitworker2.exe";
            string currentDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            ProcessStartInfo processStartInfo = new ProcessStartInfo
            {
                FileName = Path.Combine(currentDirectory, workerPath),
                Arguments = string.Format("--passive true --cadpipe {0}", this._configuration.ServerPipeName)
            };
            // Process.Start throws when the helper file cannot be started, and the exception
            // leaves through Start and Initialize.
            this._subprocess = Process.Start(processStartInfo);
            this._subprocess.EnableRaisingEvents = true;
            this._subprocess.Exited += new System.EventHandler(this.OnSubProcessExited);
        }
        private void StopServer()
        {
            this._server.Stop();
            this._server.WaitForTermination();
        }
        private void StopSubProcess()
        {
            this._client.Disconnect();
        }
        private void ConnectClient()
        {
            this._client.Connect();
        }
        private void DisconnectClient()
        {
            this._client.Disconnect();
        }
        /// <summary>
        /// Messages have the form "Command;argument". Connect stores the helper's pipe name and
        /// connects the client, and Disconnect clears the name and closes the client.
        /// NotifyDownloadProgress reads a whole-number percent, and NotifyDownloadReady raises
        /// DownloadReady and answers "1". Any other command keeps the default answer "Void;". For
        /// example, "NotifyDownloadReady;C:\Temp\a.rfa" raises DownloadReady with "C:\Temp\a.rfa".
        /// </summary>
        private void OnServerMessageReceived(object sender, GuiBrowserPaneServerMessageReceivedEventArgs e)
        {
            string[] arguments = e.Message.Split(';');
            // A message without ';' makes arguments[1] throw. The server loop swallows that and
            // replies with the default "Void;".
            string command = arguments[0];
            if (command == "Connect")
            {
                this._configuration.ClientPipeName = arguments[1];
                // This runs on the server thread, and a client Connect without a timeout blocks
                // that thread until the helper's pipe accepts, so no other notice is read in the
                // meantime.
                this._client.Connect();
                return;
            }
            if (command == "Disconnect")
            {
                this._configuration.ClientPipeName = string.Empty;
                this._client.Disconnect();
                return;
            }
            if (command == "NotifyDownloadProgress")
            {
                // A value that is not a whole number makes int.Parse throw, and that case ends as
                // for a message without ';'.
                int percent = int.Parse(arguments[1]);
                return;
            }
            if (command != "NotifyDownloadReady")
            {
                return;
            }
            this.DownloadReady?.Invoke(this, new GuiBrowserPaneDownloadReadyEventArgs(arguments[1]));
            // Set only after every DownloadReady handler has returned, so the helper receives "1"
            // after the downloaded file has been handled.
            e.Result = 1.ToString();
        }
        private void OnDownloadProgress(int percent)
        {
        }
        private int OnDownloadReady(string filePath)
        {
            this.DownloadReady?.Invoke(this, new GuiBrowserPaneDownloadReadyEventArgs(filePath));
            return 1;
        }
        private void OnSubProcessExited(object sender, System.EventArgs e)
        {
        }
    }

    #endregion
    #region Revit dockable pane

    /// <summary>
    /// Revit calls SetupDockablePane to build the pane: a new page hosting a control tied to the
    /// shared application, docked on the right, hidden until shown, with KeepAlive editor
    /// interaction.
    /// </summary>
    public class GuiBrowserPaneProvider2 : Autodesk.Revit.UI.IDockablePaneProvider
    {
        private GuiBrowserPaneApplication2 application;
        private GuiBrowserPaneState2 state;
        public GuiBrowserPaneProvider2(GuiBrowserPaneApplication2 _application, GuiBrowserPaneState2 _state)
        {
            this.application = _application;
            this.state = _state;
        }
        public virtual void SetupDockablePane(Autodesk.Revit.UI.DockablePaneProviderData data)
        {
            Autodesk.Revit.UI.DockablePaneState state = new Autodesk.Revit.UI.DockablePaneState();
            state.DockPosition = Autodesk.Revit.UI.DockPosition.Right;
            data.FrameworkElement = new GuiBrowserPanePage2(this.application);
            data.EditorInteraction = new Autodesk.Revit.UI.EditorInteraction(Autodesk.Revit.UI.EditorInteractionType.KeepAlive);
            data.VisibleByDefault = false;
            data.InitialState = state;
        }
    }

    #endregion
    #region State and event args

    public class GuiBrowserPaneState2
    {
        private GuiBrowserPaneControl2 control;
        private string url;
        public GuiBrowserPaneState2()
        {
            this.control = null;
            this.url = string.Empty;
        }
        public GuiBrowserPaneControl2 Control
        {
            get
            {
                return this.control;
            }
            set
            {
                this.control = value;
            }
        }
        public string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value.ToLowerInvariant();
            }
        }
    }
    /// <summary>
    /// Carries the path from a NotifyDownloadReady message to the DownloadReady handlers.
    /// </summary>
    public class GuiBrowserPaneDownloadReadyEventArgs
    {
        private string url;
        public GuiBrowserPaneDownloadReadyEventArgs(string url)
        {
            this.url = url;
        }
        public string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }
    }
    #endregion

}
