/*
 * Tests the plug-in's static state and helpers in-process. The constructor forces InsertPlugin's
 * static constructor to run and then calls PluginState.Initialize, so Configuration.Instance is
 * populated before each test. Read writes an .inp text into a fresh model folder, opens that model
 * and parses the "Part" component's inputs. The tests check the configuration values and their
 * release on the exit event, the main form's docking, and the parser's handling of parameters,
 * attributes, empty option lists and malformed lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Rentadex.BelriTia.TeklaStructures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Model;
using Xunit;

namespace Rentadex.Tests.Tekla
{
    /// <summary>The plug-in state as the host loads and ends it, the dialog's layout, and the rules of the .inp parser.</summary>
    public class TeklaPluginTests
    {
        public TeklaPluginTests()
        {
            // RunClassConstructor makes sure the static constructor has run even though no static
            // member has been touched yet; it runs at most once per process.
            RuntimeHelpers.RunClassConstructor(typeof(InsertPlugin).TypeHandle);
            PluginState.Initialize();
        }

        private static System.Collections.Generic.IList<InputDescription> Read(string inp)
        {
            string model = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(model, "CustomComponentDialogFiles"));
            File.WriteAllText(Path.Combine(model, "CustomComponentDialogFiles", "Part.inp"), inp);
            // ReadComponentInputFile finds Part.inp through the opened model, so the model has to
            // be opened before the call.
            new ModelHandler().Open(model);
            return ComponentItemInputUtils.ReadComponentInputFile(new ComponentItem("Part"));
        }

        [Fact]
        public void ConfigurationComesFromTheOptionSetAndTheHostsExitReleasesItAndTheGuiHandler()
        {
            Configuration configuration = Configuration.Instance();
            Assert.Equal(3, configuration.CommandKeys["CNSNatCheckin"]);
            Assert.Equal(new[] { "PART_NUMBER", "MANUFACTURER" }, configuration.ReadUserAttributes);
            Assert.True(configuration.EnumerateBreps);
            Assert.False(configuration.EnumerateSeams);
            Assert.Equal(2, configuration.MaxComponentInputs);
            // The exit event clears both the configuration and GuiHandler's static theOne field,
            // which is read by reflection through its name.
            Events.RaiseTeklaStructuresExit();
            Assert.Null(Configuration.Instance());
            Type guiHandler = typeof(InsertPlugin).Assembly.GetType("Rentadex.BelriTia.TeklaStructures.GuiHandler");
            Assert.Null(guiHandler.GetField("theOne", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
        }

        [Fact]
        public void TheDialogsButtonStripLiesBelowItsInfoPanel()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Single fails if more than one control docks to the bottom or fills the form, so
                // the layout must have exactly one of each.
                Control buttons = form.Controls.Cast<Control>().Single(control => control.Dock == DockStyle.Bottom);
                Control info = form.Controls.Cast<Control>().Single(control => control.Dock == DockStyle.Fill);
                Assert.True(info.Bottom <= buttons.Top, "info panel " + info.Bounds + ", button strip " + buttons.Bounds);
            }
        }

        [Fact]
        public void DefaultAssignmentWithADecimalInputParsesBack()
        {
            var inputs = Read("parameter(\"Length\", \"L\", distance, number, 1)\nattribute(\"A\", \"\", option, \"%s\")\n{\nvalue(\"x\", 0)\n}\n");
            string assignment = ComponentItemInputUtils.CreateDefaultInputAssignment(inputs);
            // The decimal input L appears with the value 0 and A takes its only value, 0; the
            // assignment is a pipe-delimited list of name=value pairs.
            Assert.Equal("|L=0|A=0|", assignment);
            Assert.Equal(0, ComponentItemInputUtils.ParseInputAssignment(assignment)["L"]);
        }

        [Fact]
        public void AnAttributeWithoutValuesLeavesNoAssignment()
        {
            var inputs = Read("attribute(\"A\", \"\", option, \"%s\")\n{\n}\n");
            // With no value lines MaxOption is -1, and CreateAllInputAssignments yields nothing
            // rather than one empty assignment.
            Assert.Equal(-1, inputs.Single().MaxOption);
            Assert.Empty(ComponentItemInputUtils.CreateAllInputAssignments(inputs));
        }

        [Fact]
        public void AParameterLineNamesItsInputByTheThirdTokenAndTypesItByTheFifth()
        {
            // Counting "parameter" as the first token, "N" is the third and "text" the fifth, and
            // text maps to String.
            InputDescription input = Read("parameter(\"Name\", \"N\", string, text, 1)\n").Single();
            Assert.Equal("N", input.Name);
            Assert.Equal(InputDataType.String, input.DataType);
            Assert.False(input.HasOptions);
        }

        [Fact]
        public void MalformedLinesThrow()
        {
            // A value line with no preceding attribute, a parameter line with too few tokens and a
            // non-integer value in an assignment each throw the exception type named.
            Assert.Throws<NullReferenceException>(() => Read("value(\"x\", 1)\n"));
            Assert.Throws<IndexOutOfRangeException>(() => Read("parameter(\"Name\", \"N\")\n"));
            Assert.Throws<FormatException>(() => ComponentItemInputUtils.ParseInputAssignment("|A=0.5|"));
        }
    }
}
