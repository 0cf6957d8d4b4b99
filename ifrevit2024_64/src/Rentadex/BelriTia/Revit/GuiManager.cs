using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms.Integration;
using Autodesk.Revit;
using Autodesk.Revit.UI;

namespace Rentadex.BelriTia.Revit {

	public partial class GuiManager: IDisposable
	{
		private bool locked = false;
		private static GuiManager instance = null;

		Autodesk.Revit.UI.UIControlledApplication app = null;
		Guid paneGuid;
		string paneTitle;

		/// <summary>
		/// Get or create the single instance of our manager.
		/// </summary>
		public static GuiManager InitInstance( Autodesk.Revit.UI.UIControlledApplication app, Guid _paneGuid )
		{
			// The first call wins. Later calls return the existing manager and ignore the
			// application and pane GUID they pass.
			if( instance == null ) {
				instance = new GuiManager( app, _paneGuid );
			}
			return instance;
		}
		public static GuiManager Instance()
		{
			return instance;
		}

		/// <summary>
		/// The static slot is cleared even when no manager exists, so the next InitInstance builds
		/// a fresh manager.
		/// </summary>
		public static void Teardown() {
			GuiManager guiManager = instance;
			if( null != guiManager ) {
				guiManager.Dispose();
			}
			instance = null;
		}

		public bool IsLocked {
			get {
				return locked;
			}
			set {
				locked = value;
			}
		}

		// data
		IDictionary<string, RibbonPanel> panels;
		IDictionary<string, PushButton> buttons;

		/// <summary>
		/// \brief A set of tasks that are executed when Revit is idle.
		/// </summary>
		IList<GuiDelayedTask> delayedTasks;

		/// <summary>
		/// The list is cleared in the finally block. If a task throws, the tasks after it are
		/// dropped and never run, and the exception still reaches the caller.
		/// </summary>
		public void ExecuteDelayedTasks()
		{
			try {
				foreach( GuiDelayedTask delayedTask in delayedTasks ) {
					delayedTask.Execute();
				}
			} finally {
				delayedTasks.Clear();
			}
		}

		GuiBrowserPane2 browserPane;

		public bool IsBrowserPaneOpen()
		{
			// The field is read once, so the null check and the call use the same reference.
			GuiBrowserPane2 aBrowserPane = browserPane;
			if( ( null == aBrowserPane ) ) {
				return false;
			}
			bool isOpen = aBrowserPane.IsOpen();
			return isOpen;
		}

		public void BrowserPaneOpen( string url )
		{
			GuiBrowserPane2 aBrowserPane = browserPane;
			if( null != aBrowserPane ) {
				aBrowserPane.Open();
				browserPane.Navigate( url );
			}
		}

		public void BrowserPaneOpen()
		{
			GuiBrowserPane2 aBrowserPane = browserPane;
			if( null != aBrowserPane ) {
				aBrowserPane.Open();
			}
		}

		/// <summary>
		/// After this the pane reference is null and its worker is gone, so the Open and Navigate
		/// calls do nothing until CreateBrowserPane runs again.
		/// </summary>
		public void BrowserPaneClose()
		{
			GuiBrowserPane2 aBrowserPane = browserPane;
			if( null != aBrowserPane ) {
				aBrowserPane.Close();
				aBrowserPane.Deinitialize();
			}
			// When closing the pane, clear the GUI, in particular to avoid memory
			// leaks with the webbrowser component; its worker is told to disconnect.
			browserPane = null;
		}

		public void BrowserPaneNavigate( string url )
		{
			GuiBrowserPane2 aBrowserPane = browserPane;
			if( null != aBrowserPane ) {
				aBrowserPane.Navigate( url );
			}
		}

		/// <summary>
		/// This only queues the request; the pane changes on the next ExecuteDelayedTasks call.
		/// </summary>
		public void PostOpenBrowserPane( string url )
		{
			GuiOpenBrowserPaneTask task = new GuiOpenBrowserPaneTask(url);
			delayedTasks.Add( task );
		}

		public void PostOpenBrowserPane()
		{
			// An empty URL is queued when no address is given.
			GuiOpenBrowserPaneTask task = new GuiOpenBrowserPaneTask(String.Empty);
			delayedTasks.Add( task );
		}

		public void PostCloseBrowserPane()
		{
			GuiCloseBrowserPaneTask task = new GuiCloseBrowserPaneTask();
			delayedTasks.Add( task );
		}

		private void CreateBrowserPane()
		{
			browserPane = new GuiBrowserPane2( app, this.paneGuid, "3Dfindit" );
		}

		unsafe GuiAdapter* adapter = null;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( bool disposing )
		{
			// Dispose() passes true, so an explicit dispose releases the managed parts too; the
			// native adapter is released either way.
			if( disposing ) {
				ReleaseManagedResources();
			}
			ReleaseNativeResources();
		}

		public void Dispose()
		{
			Dispose( disposing: true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// The command prototypes; ribbon button i runs a clone of command i.
		/// </summary>
		IList<Command> commands;

		/// <summary>
		/// The last file downloaded in the browser pane, which the commands work on; null until then.
		/// </summary>
		public string DownloadedFile { get; set; }

		private GuiManager( Autodesk.Revit.UI.UIControlledApplication _app, Guid _paneGuid )
		{
			app = _app;
			paneGuid = _paneGuid;
			panels = new Dictionary<string, RibbonPanel>();
			buttons = new Dictionary<string, PushButton>();
			delayedTasks = new List<GuiDelayedTask>();
			commands = RevitPluginNet.Instance().Commands;

			// one panel, one push button per command, in the commands' order
			RibbonPanel panel = app.CreateRibbonPanel( ApplicationContext.PluginName );
			panels.Add( panel.Name, panel );
			string assemblyPath = typeof( GuiManager ).Assembly.Location;
			for( int i = 0; i < commands.Count; i++ ) {
				string name = commands[i].GetType().Name;
				PushButtonData data = new PushButtonData( name, name.Substring( 0, name.Length - "Command".Length ), assemblyPath,
					"Rentadex.BelriTia.Revit.GuiCommandExecute" + i );
				data.AvailabilityClassName = "Rentadex.BelriTia.Revit.GuiCommandCanExecute" + i;
				buttons.Add( name, (PushButton)panel.AddItem( data ) );
			}

			CreateBrowserPane();
			browserPane.Initialize();
		}

		/// <summary>
		/// Runs a clone of command N; a slot with no command runs nothing.
		/// </summary>
		public void ExecuteCommand( int command )
		{
			if( command < commands.Count ) {
				commands[command].Clone().Execute();
			}
		}

		public bool CanExecuteCommand( int command )
		{
			return command < commands.Count && !IsLocked && commands[command].CanExecute();
		}

		private void ReleaseManagedResources()
		{
			GuiBrowserPane2 aBrowserPane = browserPane;
			if( null != aBrowserPane ) {
				aBrowserPane.Deinitialize();
			}
			browserPane = null;
			panels.Clear();
			buttons.Clear();
			delayedTasks.Clear();
		}

		private unsafe void ReleaseNativeResources()
		{
			adapter = null;
		}
	}
}
