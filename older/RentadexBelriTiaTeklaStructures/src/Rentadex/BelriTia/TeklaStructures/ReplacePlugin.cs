/*
 * Registers a second Tekla plugin under its own name in the Plugin attribute, using the same
 * MainForm dialog. Its lifetime handling matches NativeCheckinPlugin: the static constructor calls
 * PluginState.Initialize once, and Dispose destroys and then frees the native plugin context.
 */
using System;
using System.Runtime.ExceptionServices;
using Tekla.Structures.Datatype;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

namespace Rentadex.BelriTia.TeklaStructures
{
    [Plugin("CNSReplace")]
    [PluginUserInterface("Rentadex.BelriTia.TeklaStructures.MainForm")]
    public class ReplacePlugin : PluginBase, IDisposable
    {
        static ReplacePlugin()
        {
            PluginState.Initialize();
        }

        private PluginData data;
        private Model model;

        unsafe private SKMesh_3DCAD.PluginContext* mMetaPluginContext = null;

        /// <summary>
        /// Destroys the context before freeing its memory. It then clears the pointer, so repeated
        /// disposal does nothing.
        /// </summary>
        unsafe private void DisposeUnmanagedResources()
        {
            if (this.mMetaPluginContext != null)
            {
                SKMesh_3DCAD.Module1.destroyPluginContext(this.mMetaPluginContext);
                SKMesh_3DCAD.Module1.delete(this.mMetaPluginContext, 8UL);
                this.mMetaPluginContext = null;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            DisposeUnmanagedResources();
        }
        public override sealed void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps the object reachable until disposal has finished.
            GC.KeepAlive(this);
        }
    }
}
