/*
 * Tests the scripting-root proxies against Revit documents, with this thread acting as Revit's API
 * thread. Each test opens the Valve family file that the constructor writes, asks the root for the
 * active document, and walks definitions, representations, attributes and exports through the
 * proxies. The constructor binds the application context and Dispose unbinds it and deletes the
 * folder, so every test starts with a fresh folder and binding. The first test also builds a
 * project, loads and places the family there and checks that the project proxy sees both. The last
 * test unbinds the context so that a call from a worker thread must go through the external-event
 * queue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Rentadex.BelriTia.Revit;
using Xunit;

namespace Rentadex.Tests.Revit
{
    /// <summary>
    /// The engine's calls played through the proxies as the add-in creates them from its scripting root, on documents
    /// held by the Revit stand-in; this test's thread is Revit's API thread.
    /// </summary>
    public class RevitProxyTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance keeps tests from sharing files, since xUnit builds a new class
        /// instance for each test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "proxies-" + Guid.NewGuid().ToString("N"));
        private readonly UIApplication revit = new UIApplication(new Application());
        private readonly ScriptingRootProxy root = new ScriptingRootProxy(new InvokeHelper());

        public RevitProxyTests()
        {
            Directory.CreateDirectory(folder);
            // Each line of the family text feeds the proxies: the Category line becomes the
            // "Category" attribute and each FamilyType line becomes one representation, DN50 and
            // DN80 in that order.
            File.WriteAllText(Path.Combine(folder, "Valve.rfa"), "Category Pipe Fittings\nFamilyType DN50\nFamilyType DN80\n");
            ApplicationContext.BindContext(revit, true);
        }

        public void Dispose()
        {
            // Unbinding here stops the binding from leaking into whatever test runs next on this
            // thread.
            ApplicationContext.BindContext(null, false);
            Directory.Delete(folder, true);
        }

        private static string Value(IEnumerable<AttributeProxy> attributes, string name)
        {
            // Single throws when the attribute is absent or appears twice, so either case fails
            // the test instead of returning a wrong value.
            return attributes.Single(attribute => attribute.GetName() == name).GetValue().ToString();
        }

        [Fact]
        public void TheEngineSeesTheFamilyAndTheProjectAndExportsToSat()
        {
            revit.OpenAndActivateDocument(Path.Combine(folder, "Valve.rfa"));
            DocumentProxy family = root.GetActiveDocument();
            ModelDefinitionProxy valve = family.GetRootModelDefinition();
            // A family document yields exactly one model definition, named after the file without
            // its extension.
            Assert.Equal(new[] { "Valve" }, family.GetModelDefinitions().Select(definition => definition.GetName()));
            Assert.Equal(new[] { "DN50", "DN80" }, valve.GetRepresentations().Select(representation => representation.GetName()));
            Assert.Equal("Pipe Fittings", Value(valve.GetAttributes(), "Category"));
            Assert.Empty(valve.GetDefaultRepresentation().GetFeatures());
            string sat = Path.Combine(folder, "valve.sat");
            // ExportToFile answers 1 when it wrote the file and 0 when it refused, as the STEP
            // case in the next test shows; the options dictionary is empty.
            Assert.Equal(1, valve.GetDefaultRepresentation().ExportToFile(sat, "SAT", new Dictionary<string, string>()));
            // Only the leading header of the written file is compared, not the geometry.
            Assert.StartsWith("700 0 1 0", File.ReadAllText(sat));

            Document project = revit.Application.NewProjectDocument(string.Empty);
            revit.ActiveUIDocument = new UIDocument(project);
            // LoadFamily and Activate change the project, so they run inside a started
            // transaction; placement is prompted only after the commit.
            using (Transaction transaction = new Transaction(project, "Load"))
            {
                transaction.Start();
                project.LoadFamily(Path.Combine(folder, "Valve.rfa"), new FamilyLoadOptionsKeepExisting(), out Family loaded);
                // The first symbol id of the loaded family is used, and the later checks expect it
                // to be DN50.
                FamilySymbol symbol = (FamilySymbol)project.GetElement(loaded.GetFamilySymbolIds().First());
                symbol.Activate();
                transaction.Commit();
                revit.ActiveUIDocument.PromptForFamilyInstancePlacement(symbol);
            }

            // After ActiveUIDocument switches to the project, the root reports the project,
            // listing its own definition before the loaded family.
            DocumentProxy projectProxy = root.GetActiveDocument();
            Assert.Equal(new[] { "Project1", "Valve" }, projectProxy.GetModelDefinitions().Select(definition => definition.GetName()));
            ModelRepresentationProxy type = projectProxy.GetModelDefinitionByName("Valve").GetRepresentationByName("DN50");
            Assert.Equal("Valve", type.GetOwner().GetName());
            // The one placed instance shows up twice: as the single feature of the DN50 type and
            // as the single component of the project's root representation.
            Assert.Single(type.GetFeatures());
            Assert.Single(projectProxy.GetRootModelDefinition().GetDefaultRepresentation().GetComponents());
        }

        [Fact]
        public void AnUnknownNameOrFormatFindsNothing()
        {
            revit.OpenAndActivateDocument(Path.Combine(folder, "Valve.rfa"));
            DocumentProxy family = root.GetActiveDocument();
            // Unknown definition or representation names give null rather than an exception.
            Assert.Null(family.GetModelDefinitionByName("Pump"));
            ModelRepresentationProxy type = family.GetRootModelDefinition().GetRepresentationByName("DN50");
            Assert.Null(family.GetRootModelDefinition().GetRepresentationByName("DN65"));
            Assert.False(type.CanExportToFormat("STEP"));
            // An unsupported format returns 0 and leaves no file behind.
            Assert.Equal(0, type.ExportToFile(Path.Combine(folder, "valve.stp"), "STEP", new Dictionary<string, string>()));
            Assert.False(File.Exists(Path.Combine(folder, "valve.stp")));
        }

        [Fact]
        public void ACallFromAnotherThreadIsAnsweredOnTheApiThroughTheInvokeHelper()
        {
            revit.OpenAndActivateDocument(Path.Combine(folder, "Valve.rfa"));
            ModelDefinitionProxy valve = root.GetActiveDocument().GetRootModelDefinition();
            // Unbinding makes this thread no longer the API thread, so the proxy call made from
            // Task.Run has to be queued and answered here.
            ApplicationContext.BindContext(null, false);
            Task<IList<AttributeProxy>> call = Task.Run(() => valve.GetAttributes());
            DateTime end = DateTime.Now.AddSeconds(30);
            // Pumping ExternalEvent.ExecutePending on this thread runs the queued call in Revit's
            // place; the loop gives up after 30 seconds.
            while (!call.IsCompleted && DateTime.Now < end)
            {
                ExternalEvent.ExecutePending(revit);
            }

            Assert.Equal("Pipe Fittings", Value(call.Result, "Category"));
        }
    }
}
