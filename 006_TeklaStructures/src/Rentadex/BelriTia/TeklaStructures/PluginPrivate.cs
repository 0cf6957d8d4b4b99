using System;
using System.Runtime.ExceptionServices;

using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;

namespace Rentadex.BelriTia.TeklaStructures
{
    [PluginUserInterface("Rentadex.BelriTia.TeklaStructures.MainForm")]
    [Plugin("CNSGeoSearch")]
    public class GeoSearchPlugin : Tekla.Structures.Plugins.PluginBase, IDisposable
    {
        private PluginData data;
        private Model model;
        private unsafe PluginContext* d;

        /// <summary>
        /// Runs once per process before the first instance, so shared state is ready no matter
        /// which of the two plugins loads first.
        /// </summary>
        static GeoSearchPlugin()
        {
            PluginState.Initialize();
        }

        public unsafe GeoSearchPlugin(PluginData _data)
        {
            this.d = null;
            this.data = _data;
            this.model = new Tekla.Structures.Model.Model();
        }

        ~GeoSearchPlugin()
        {
            Dispose(false);
        }

        private unsafe void ReleaseContext()
        {
            PluginContext* context = this.d;
            if (context != null)
            {
                Module1.DestroyPluginContext(context);
                // The context is released natively and then freed with a size of 8, and d is set
                // to null so a second Dispose does nothing.
                Module1.delete((void*)context, 8ul);
                this.d = null;
            }
        }

        private void DisposeContext()
        {
            ReleaseContext();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeContext();
            }
            else
            {
                ReleaseContext();
            }
        }

        /// <summary>
        /// KeepAlive keeps the object from being finalized while the native release is still in
        /// progress.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    public class PluginState
    {
        public static void Initialize()
        {
            // The terminator is created first so exit handlers are hooked even when options are
            // not loaded.
            PluginTerminator.InitInstance();
            Module1.GetAppProxy(2);
            // Configuration and GuiHandler exist only when options are loaded; otherwise
            // Configuration.Instance() stays null.
            if (Module1.IsOptionsLoaded())
            {
                Configuration.InitInstance();
                GuiHandler.InitInstance();
            }
        }
    }
}
