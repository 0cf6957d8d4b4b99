/*
 * Registers a Tekla plugin under the name in its Plugin attribute, with MainForm as its dialog,
 * and frees a native plugin context when disposed. The static constructor calls
 * PluginState.Initialize once, before the first instance is made. The constructor keeps the plugin
 * data and opens a Model connection.
 */
using System;
using System.Runtime.ExceptionServices;
using Tekla.Structures.Datatype;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

namespace Rentadex.BelriTia.TeklaStructures
{
    [Plugin("CNSNatCheckin")]
    [PluginUserInterface("Rentadex.BelriTia.TeklaStructures.MainForm")]
    public class NativeCheckinPlugin : PluginBase, IDisposable
    {
        static NativeCheckinPlugin()
        {
            PluginState.Initialize();
        }

        private PluginData data;
        private Model model;

        public NativeCheckinPlugin(PluginData _data)
        {
            this.data = _data;
            this.model = new Model();
        }

        unsafe private SKMesh_3DCAD.PluginContext* mMetaPluginContext = null;

        /// <summary>
        /// Destroys the native context and then frees its memory, in that order. It then sets the
        /// pointer to null, so a second Dispose call does nothing.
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
            // KeepAlive keeps the object reachable until disposal has run, so it cannot be
            // finalized while the native context is being freed.
            GC.KeepAlive(this);
        }
    }
}
