using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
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

        public override List<InputDefinition> DefineInput()
        {
            return PluginState.PickObjects("Pick the objects to search for");
        }

        /// <summary>
        /// Exports the geometry of the picked objects as STL for the geometric search.
        /// </summary>
        public override bool Run(List<InputDefinition> Input)
        {
            return PluginState.ExportObjects(Input, "CNSGeoSearch", "STL");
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

        /// <summary>
        /// The objects the user picks, one input each; none when nothing is picked.
        /// </summary>
        internal static List<PluginBase.InputDefinition> PickObjects(string prompt)
        {
            List<PluginBase.InputDefinition> input = new List<PluginBase.InputDefinition>();
            ModelObjectEnumerator objects = new Picker().PickObjects(Picker.PickObjectsEnum.PICK_N_OBJECTS, prompt);
            while (objects.MoveNext())
            {
                input.Add(new PluginBase.InputDefinition(((ModelObject)objects.Current).Identifier));
            }
            return input;
        }

        /// <summary>
        /// The catalog part the engine hands over as a part document, imported and placed at a
        /// point, not inserted yet: a profile part as a beam of its catalogue shape, found or
        /// imported through ProfileGenerator; any other part through the importer for its format.
        /// Null when no importer supports the format.
        /// </summary>
        internal static unsafe Beam ImportCatalogPart(Point start)
        {
            m3dDocumentC* document = Module1.GetPartDocument();
            string format = Module1.GetDocumentValue(document, "Format");
            if (format == "PROFILE")
            {
                double length = double.Parse(Module1.GetDocumentValue(document, "Length"), CultureInfo.InvariantCulture);
                Beam beam = new Beam(start, new Point(start.X + length, start.Y, start.Z));
                beam.Profile.ProfileString = ProfileGenerator.GenerateProfile(document).Name;
                beam.Name = beam.Profile.ProfileString;
                return beam;
            }
            Beam part = FileImportUtils.Import(Module1.GetDocumentValue(document, "File"), format, true) as Beam;
            if (part != null)
            {
                part.EndPoint = new Point(start.X + part.EndPoint.X - part.StartPoint.X, start.Y + part.EndPoint.Y - part.StartPoint.Y,
                    start.Z + part.EndPoint.Z - part.StartPoint.Z);
                part.StartPoint = start;
            }
            return part;
        }

        /// <summary>
        /// Exports each picked object in each format to the model's folder named after the
        /// plug-in, as "id.format"; false when an object or a format has no exporter.
        /// </summary>
        internal static bool ExportObjects(List<PluginBase.InputDefinition> input, string pluginName, params string[] formats)
        {
            Model model = new Model();
            string folder = Path.Combine(model.GetInfo().ModelPath, pluginName);
            Directory.CreateDirectory(folder);
            bool exported = true;
            foreach (PluginBase.InputDefinition definition in input)
            {
                ModelObject picked = model.SelectModelObject((Tekla.Structures.Identifier)definition.GetInput());
                foreach (string format in formats)
                {
                    string file = Path.Combine(folder, picked.Identifier.ID + "." + format.ToLowerInvariant());
                    exported &= FileExportUtils.Export(picked, file, format, string.Empty);
                }
            }
            return exported;
        }
    }
}
