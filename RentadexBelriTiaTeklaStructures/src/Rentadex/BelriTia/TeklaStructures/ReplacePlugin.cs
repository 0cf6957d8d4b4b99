/*
 * Registers a plugin that swaps picked beams for a part taken from the catalog. The user picks
 * objects in DefineInput. Run looks each one up in the model, imports a catalog part at the beam's
 * start point, inserts it and deletes the original, then commits all changes once. Shared setup
 * runs once in the static constructor. Each instance holds the plugin data, a model handle and a
 * native context pointer, which disposal frees when it is set.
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
    [PluginAttribute("CNSReplace")]
    public class ReplacePlugin : PluginBase, IDisposable
    {
        private PluginData data { get; set; }

        private Tekla.Structures.Model.Model model { get; set; }

        private unsafe PluginContext* d;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ReplacePlugin()
        {
            PluginState.Initialize();
        }

        unsafe private void ReleaseContext()
        {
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
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public unsafe ReplacePlugin(PluginData _data)
        {
            d = null;
            data = _data;
            model = new Tekla.Structures.Model.Model();
        }

        public override System.Collections.Generic.List<InputDefinition> DefineInput()
        {
            return PluginState.PickObjects("Pick the objects to replace");
        }

        /// <summary>
        /// Imports the catalog part and puts it in place of each picked part: inserted at the
        /// part's start, the part deleted.
        /// </summary>
        public override bool Run(System.Collections.Generic.List<InputDefinition> Input)
        {
            foreach (InputDefinition definition in Input)
            {
                // The cast to Identifier throws if an input is not one. Objects that are not beams
                // come back null from the as cast and are skipped without changing the model.
                Beam picked = model.SelectModelObject((Tek.Identifier)definition.GetInput()) as Beam;
                if (picked == null)
                {
                    continue;
                }
                Beam part = PluginState.ImportCatalogPart(picked.StartPoint);
                if (part == null)
                {
                    // A failed import stops the run at once and returns false. Beams replaced
                    // earlier in the loop have already been inserted and deleted, but
                    // CommitChanges is not reached.
                    return false;
                }
                // The new part goes in before the picked beam is deleted, and its position was
                // taken from that beam's start point above.
                part.Insert();
                picked.Delete();
            }
            // Commits once for the whole loop and returns the result. With no inputs, or only
            // skipped ones, nothing was changed, and the result is whatever CommitChanges returns.
            return model.CommitChanges();
        }
    }
}
