/*
 * Process-wide singleton bound to the Revit UI application. InitInstance binds ApplicationContext,
 * then creates and initialises a single instance. Instance returns it, and Teardown deinitialises
 * it, clears it and unbinds. It keeps a stack of export-mode strings: ExportMode reads the top
 * entry, and PushExportMode and PopExportMode change it. The native proxy pointers are set to null
 * on construction and on both dispose paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;

namespace Rentadex.BelriTia.Revit
{
    public partial class RevitPluginNet : IDisposable
    {
        #region Interface methods

        public static RevitPluginNet InitInstance(UIControlledApplication application)
        {
            // Binding runs on every call, even when an instance already exists, so a repeated call
            // rebinds the context but does not initialise again.
            ApplicationContext.BindApplication(application);

            if (m_instance == null)
            {
                m_instance = new RevitPluginNet();

                m_instance.Initialize();
            }

            return m_instance;
        }

        public static RevitPluginNet Instance()
        {
            return m_instance;
        }

        public static void Teardown()
        {
            if (m_instance != null)
            {
                m_instance.Deinitialize();

                m_instance = null;
            }

            // Unbinding comes after Deinitialize so that teardown can still reach the bound
            // application.
            ApplicationContext.BindApplication(null);
        }

        #endregion

        #region Constructor

        private unsafe RevitPluginNet()
        {
            m_exportModes = new List<string>();

            m_nativeHandle = null;

            m_callback = null;
        }

        #endregion

        #region IDisposable members

        protected virtual void Dispose(bool disposing)
        {
            // The disposing path and the finalizer path both end with the native handle set to
            // null.
            if (disposing)
            {
                this.DoCPPDispose();
            }
            else
            {
                this.DoCPPFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            // KeepAlive keeps this object reachable until Dispose has finished, so finalization
            // cannot start while it is still running.
            GC.KeepAlive(this);
        }

        #endregion

        private unsafe void DoCPPDispose()
        {
            m_nativeHandle = null;
        }

        private unsafe void DoCPPFinalize()
        {
            m_nativeHandle = null;
        }

        #region Properties

            public string Language
            {
                get
                {
                    // Reads the language from ApplicationContext.App, which InitInstance binds,
                    // and returns the enum name as a string.
                    var result = ApplicationContext.App.Language.ToString();
                    GC.KeepAlive(this);
                    return result;
                }
            }

            public string ExportMode
            {
                get
                {
                    // Returns the most recent push. After pushing "A" then "B" this gives "B", and
                    // after one pop it gives "A". With an empty stack, index -1 throws
                    // ArgumentOutOfRangeException.
                    var mode = m_exportModes[m_exportModes.Count - 1];
                    GC.KeepAlive(this);
                    return mode;
                }
            }

        #endregion

        #region Methods

            public void PushExportMode(string exportMode)
            {
                m_exportModes.Add(exportMode);
                GC.KeepAlive(this);
            }

            public void PopExportMode()
            {
                // Each pop should match an earlier push, because RemoveAt(-1) on an empty list
                // throws ArgumentOutOfRangeException.
                m_exportModes.RemoveAt(m_exportModes.Count - 1);
                GC.KeepAlive(this);
            }
        #endregion

        #region Static members

        private static RevitPluginNet m_instance = null;

        #endregion

        #region Private data members

        private IList<string> m_exportModes;

        private unsafe AppProxy* m_nativeHandle;

        private unsafe AppProxyCallbackImpl* m_callback;

        #endregion
    }
}
