namespace Rentadex.BelriTia.Revit
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Revit plugin object.
    /// </summary>
    public partial class RevitPluginNet : System.IDisposable
    {
        /// <summary>
        /// A singleton instance.
        /// </summary>
        private static RevitPluginNet m_instance;

        /// <summary>
        /// A list of export modes.
        /// </summary>
        private IList<string> m_exportModes;

        /// <summary>
        /// The native handle.
        /// </summary>
        private unsafe AppProxy* m_nativeHandle;

        /// <summary>
        /// The application proxy callback implementation.
        /// </summary>
        private unsafe AppProxyCallbackImpl* m_callback;

        /// <summary>
        /// Initialize the singleton instance.
        /// </summary>
        /// <param name="application">An application wrapper.</param>
        /// <returns>The singleton instance.</returns>
        public static RevitPluginNet InitInstance(Autodesk.Revit.UI.UIControlledApplication application)
        {
            // The application is rebound on every call, even when the singleton already exists.
            ApplicationContext.BindApplication(application);

            if (m_instance == null)
            {
                m_instance = new RevitPluginNet();
                // m_instance is assigned before Initialize runs, so Instance() already returns it
                // during initialization.
                m_instance.Initialize();
            }

            return m_instance;
        }

        /// <summary>
        /// Get the singleton.
        /// </summary>
        /// <returns>The singleton instance.</returns>
        public static RevitPluginNet Instance()
        {
            return m_instance;
        }

        /// <summary>
        /// Tears this instance down.
        /// </summary>
        public static void Teardown()
        {
            if (m_instance != null)
            {
                // Deinitialize runs before the application is unbound, so it can still use
                // ApplicationContext.App.
                m_instance.Deinitialize();
                m_instance = null;
            }

            // This runs even when no instance was ever created.
            ApplicationContext.BindApplication(null);
        }

        /// <summary>
        /// Gets the language.
        /// </summary>
        /// <value>
        /// The language.
        ///   <br />
        /// </value>
        public string Language
        {
            get
            {
                string returnValue = ApplicationContext.App.Language.ToString();
                // KeepAlive keeps this object reachable until the value has been read.
                System.GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Gets the export mode.
        /// </summary>
        /// <value>
        /// The export mode.
        ///   <br />
        /// </value>
        public string ExportMode
        {
            get
            {
                // The last element is the current mode. With nothing pushed the index is -1, and
                // the list throws ArgumentOutOfRangeException.
                string returnValue = m_exportModes[m_exportModes.Count - 1];
                System.GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Pushes the export mode.
        /// </summary>
        /// <param name="exportMode">The export mode.</param>
        public void PushExportMode(string exportMode)
        {
            // Each push must be paired with a PopExportMode; pushing the same mode twice is
            // allowed.
            m_exportModes.Add(exportMode);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Pops the export mode.
        /// </summary>
        public void PopExportMode()
        {
            // Popping an empty list throws ArgumentOutOfRangeException.
            m_exportModes.RemoveAt(m_exportModes.Count - 1);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RevitPluginNet"/> class.
        /// </summary>
        private unsafe RevitPluginNet()
        {
            // The list starts empty, so ExportMode cannot be read until a mode is pushed.
            m_exportModes = new List<string>();
            m_nativeHandle = (AppProxy*)0;
            m_callback = (AppProxyCallbackImpl*)0;
        }

        /// <summary>
        /// Releases the native handle when disposing.
        /// </summary>
        private unsafe void DestroyNativeHandle()
        {
            m_nativeHandle = (AppProxy*)0;
        }

        /// <summary>
        /// Releases the native handle when finalizing.
        /// </summary>
        private unsafe void FinalizeNativeHandle()
        {
            m_nativeHandle = (AppProxy*)0;
        }

        /// <summary>
        /// Executes an additional dispose on finalize.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> disposing.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // disposing is true from Dispose() and false on the finalizer path; each path has its
            // own release method.
            if (disposing)
            {
                DestroyNativeHandle();
            }
            else
            {
                FinalizeNativeHandle();
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after the explicit dispose so the release does not run a
            // second time.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The catalog pane's id.
        /// </summary>
        private static readonly System.Guid PaneGuid = new System.Guid("5d0c6b9e-3f27-4a4e-9b1d-7c2e8a6f4d13");

        /// <summary>
        /// The scripting root.
        /// </summary>
        private ScriptingRootProxy m_scriptingRoot;

        /// <summary>
        /// The command prototypes, ordered by name: ribbon button i runs a clone of command i.
        /// </summary>
        private IList<Command> m_commands;

        /// <summary>
        /// Gets the command prototypes.
        /// </summary>
        public IList<Command> Commands
        {
            get
            {
                return m_commands;
            }
        }

        /// <summary>
        /// Creates the scripting root, the command prototypes and the GUI. Runs during start-up,
        /// where ExternalEvent.Create and the pane registration are allowed.
        /// </summary>
        private void Initialize()
        {
            InvokeHelper helper = new InvokeHelper();
            helper.RevitUIControlledApplication = ApplicationContext.UIControlledApp;
            m_scriptingRoot = new ScriptingRootProxy(helper);
            m_commands = Injector.InstantiateDerivers<Command, ScriptingRootProxy>(m_scriptingRoot)
                .OrderBy(command => command.GetType().Name).ToList();
            GuiManager.InitInstance(ApplicationContext.UIControlledApp, PaneGuid);
        }

        /// <summary>
        /// Tears the GUI down: the pane's worker is disconnected.
        /// </summary>
        private void Deinitialize()
        {
            GuiManager.Teardown();
        }
    }
}
