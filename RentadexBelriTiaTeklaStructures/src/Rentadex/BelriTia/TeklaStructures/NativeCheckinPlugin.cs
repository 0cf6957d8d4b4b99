/*
 * Registers a plugin that asks the user to pick model objects and passes them to a shared export
 * routine, together with the plugin's name and two format labels. Shared setup runs once for the
 * type in the static constructor, before any instance exists. Each instance keeps the plugin data,
 * a model handle and a native context pointer that starts as null. Disposal, whether called
 * directly or with the flag false, goes through ReleaseContext, which frees that context when it
 * is set.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Tek = Tekla.Structures;
using Tekla.Structures.Plugins;
using MClass = Tekla.Structures.Model.Model;
using catalog = Tekla.Structures.Catalogs;
using tt = Tekla.Structures.ModelInternal;
using System.Windows.Forms;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using System.Security.Cryptography;

namespace Rentadex.BelriTia.TeklaStructures
{
    [PluginUserInterfaceAttribute("Rentadex.BelriTia.TeklaStructures.MainForm")]
    [PluginAttribute("CNSNatCheckin")]
    public class NativeCheckinPlugin : PluginBase, IDisposable
    {
        private PluginData data { get; set; }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static NativeCheckinPlugin()
        {
            // A static constructor runs once, before the first instance is created or any static
            // member is used, so PluginState is initialized before DefineInput or Run calls it.
            PluginState.Initialize();
        }

        private Tekla.Structures.Model.Model model { get; set; }

        private unsafe PluginContext* d;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public unsafe NativeCheckinPlugin(PluginData _data)
        {
            d = null;
            data = _data;
            model = new Tekla.Structures.Model.Model();
        }

        unsafe private void ReleaseContext()
        {
            // The context is destroyed before its memory is freed, and the pointer is then set to
            // null, so a second call finds null and does nothing instead of freeing twice.
            if (d != null)
            {
                Module1.DestroyPluginContext(d);
                Module1.delete(d, 8UL);
                d = null;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Cleanup()
        {
            ReleaseContext();
        }

        [HandleProcessCorruptedStateExceptions]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
            else
            {
                ReleaseContext();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override void Dispose()
        {
            // KeepAlive keeps the object reachable until Dispose(true) has returned, so it cannot
            // be finalized while its context is being released.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public override System.Collections.Generic.List<InputDefinition> DefineInput()
        {
            return PluginState.PickObjects("Pick the objects to check in");
        }

        /// <summary>
        /// Exports the picked objects in the native formats, TSC and UEL, for the check-in.
        /// </summary>
        public override bool Run(System.Collections.Generic.List<InputDefinition> Input)
        {
            return PluginState.ExportObjects(Input, "CNSNatCheckin", "TSC", "UEL");
        }
    }
}
