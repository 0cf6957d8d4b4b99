/*
 * Provides the CNSInsert plug-in: it asks for one point, imports the catalog part through
 * PluginState.ImportCatalogPart, inserts the part at that point and commits the model. Also holds
 * GuiHandler, a single process-wide object that owns a native pointer. PluginState.Initialize
 * creates it, and its Teardown disposes it when PluginTerminator sees the exit events. Both
 * classes release their native pointer through Dispose or the finalizer, and clear it afterwards
 * so the release happens once.
 */
using System;
using System.Runtime.ExceptionServices;

using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;
using System.Windows.Forms;

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// The host creates this class with its PluginData. The Model created in the constructor is the
    /// one whose changes Run commits.
    /// </summary>
    [Plugin("CNSInsert")]
    [PluginUserInterface("Rentadex.BelriTia.TeklaStructures.MainForm")]
    public class InsertPlugin : Tekla.Structures.Plugins.PluginBase, IDisposable
    {
        private PluginData data;
        private Model model;
        private unsafe PluginContext* d;

        /// <summary>
        /// Runs once, before the first instance. GeoSearchPlugin calls PluginState.Initialize too,
        /// but the InitInstance methods it calls create their singletons only when none exist, so a
        /// second call keeps the ones already there.
        /// </summary>
        static InsertPlugin()
        {
            PluginState.Initialize();
        }

        public unsafe InsertPlugin(PluginData _data)
        {
            this.d = null;
            this.data = _data;
            this.model = new Tekla.Structures.Model.Model();
        }

        ~InsertPlugin()
        {
            Dispose(false);
        }

        /// <summary>
        /// The pointer is cleared after release, so a second call, such as the finalizer after an
        /// earlier release, does nothing.
        /// </summary>
        private unsafe void ReleaseContext()
        {
            PluginContext* context = this.d;
            if (context != null)
            {
                Module1.DestroyPluginContext(context);
                Module1.delete(context, 8ul);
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

        public sealed override void Dispose()
        {
            // SuppressFinalize stops the finalizer from releasing again. KeepAlive keeps the
            // object reachable until the release has finished.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        public override System.Collections.Generic.List<InputDefinition> DefineInput()
        {
            System.Collections.Generic.List<InputDefinition> input = new System.Collections.Generic.List<InputDefinition>();
            // Exactly one input, the picked point; Run reads it back as Input[0].
            input.Add(new InputDefinition(new Picker().PickPoint("Pick the insertion point")));
            return input;
        }

        /// <summary>
        /// Imports the catalog part and inserts it at the picked point.
        /// </summary>
        public override bool Run(System.Collections.Generic.List<InputDefinition> Input)
        {
            Beam part = PluginState.ImportCatalogPart((Point)Input[0].GetInput());
            // When no importer handled the part's format, nothing is inserted and the run reports
            // failure.
            if (part == null)
            {
                return false;
            }
            part.Insert();
            // Run reports the result of CommitChanges.
            return model.CommitChanges();
        }
    }

    /// <summary>
    /// One handler for the whole process, owning the native pointer d. It is created in
    /// PluginState.Initialize and disposed by Teardown.
    /// </summary>
    internal class GuiHandler : IDisposable
    {
        private static GuiHandler theOne = null;
        private static bool isInitializing = false;
        private unsafe GuiHandlerPrivate* d;
        #region Properties

        public static bool IsInitializing
        {
            get { return isInitializing; }
        }

        /// <summary>
        /// Creates the one handler; IsInitializing is true while it is being built.
        /// </summary>
        public static void InitInstance()
        {
            if (theOne == null)
            {
                isInitializing = true;
                theOne = new GuiHandler();
                isInitializing = false;
            }
        }

        /// <summary>
        /// Disposes the handler and clears the reference, so a later InitInstance builds a new one.
        /// </summary>
        public static void Teardown()
        {
            if (theOne != null)
            {
                theOne.Dispose();
                theOne = null;
            }
        }

        public unsafe int CountMenuEntries
        {
            get
            {
                // The native count is unsigned; the unchecked cast makes counts above int.MaxValue
                // negative. KeepAlive stops the handler from being finalized while the native call
                // is still using d.
                uint result = Module1.GetMenuEntryCount(this.d);
                System.GC.KeepAlive(this);
                return (int) result;
            }
        }
        #endregion

        ~GuiHandler()
        {
            Dispose(false);
        }

        /// <summary>
        /// Clearing d after the delete makes a repeated release, from Dispose and then the
        /// finalizer, skip the delete.
        /// </summary>
        private unsafe void ReleasePrivate()
        {
            GuiHandlerPrivate* handlerPrivate = this.d;
            if (handlerPrivate != null)
            {
                Module1.DeleteGuiHandlerPrivate(handlerPrivate, 1u);
                this.d = null;
            }
        }

        private void DisposePrivate()
        {
            ReleasePrivate();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposePrivate();
            }
            else
            {
                ReleasePrivate();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
