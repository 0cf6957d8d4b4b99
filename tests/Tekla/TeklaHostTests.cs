/*
 * Runs the Tekla host executable through Host.Run, feeding it a command script on standard input
 * and checking its text output. The tests cover which plug-in classes load, whether the CNSReplace
 * dialog opens and closes with OK, and how a component's .inp dialog file turns into input
 * descriptions and assignments. Every script ends with quit so the host exits.
 */
using System;
using System.IO;
using Xunit;

namespace Rentadex.Tests.Tekla
{
    /// <summary>The Tekla plug-in's jobs, started from the host example as a user would.</summary>
    public class TeklaHostTests
    {
        [Fact]
        public void EveryPluginClassLoads()
        {
            string output = Host.Run("teklahost.exe", "quit\n");
            // Only the first entry includes the class name after the colon; the other three match
            // as prefixes through Contains.
            foreach (string name in new[] { "CNSInsert: Rentadex.BelriTia.TeklaStructures.InsertPlugin", "CNSGeoSearch", "CNSNatCheckin", "CNSReplace" })
            {
                Assert.Contains("plug-in " + name, output);
            }
        }

        [Fact]
        public void DialogOpensAndClosesWithOk()
        {
            string output = Host.Run("teklahost.exe", "dialog CNSReplace\nclick OK\nquit\n");
            Assert.Contains("dialog Info: partcatalog.example | Version 12 | (c) 2018-2024 Northwind Parts Inc. | OK", output);
            Assert.Contains("dialog closed\n", output);
        }

        [Fact]
        public void ComponentInputsAreReadAndEveryAssignmentParsesBack()
        {
            string model = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(model, "CustomComponentDialogFiles"));
            // Type has values 0 and 1, Side lists 0 twice, and Length is a distance parameter
            // whose input name is L.
            File.WriteAllText(Path.Combine(model, "CustomComponentDialogFiles", "Stair.inp"),
                "attribute(\"Type\", \"\", option, \"%s\")\n{\nvalue(\"Straight\", 0)\nvalue(\"Spiral\", 1)\n}\n"
                + "parameter(\"Length\", \"L\", distance, number, 1)\nattribute(\"Side\", \"\", option, \"%s\")\n{\nvalue(\"Left\", 0)\nvalue(\"Right\", 0)\n}\n");
            string output = Host.Run("teklahost.exe", "inputs Stair " + model + "\nquit\n");
            // The option range follows the count of value lines: two lines give 0..1 for both Type
            // and Side, even though Side repeats 0; L has no options.
            Assert.Contains("input Type Integer options 0..1 default 1\ninput L Double\ninput Side Integer options 0..1 default 0\n", output);
            Assert.Contains("default |Type=1|Side=0| = Type:1,Side:0\n", output);
            Assert.Contains("assignment |Type=1|Side=1| = Type:1,Side:1\n", output);
            // Splitting on "assignment " counts its occurrences: two options for Type times two
            // for Side gives 4, and L adds none.
            Assert.Equal(4, output.Split(new[] { "assignment " }, StringSplitOptions.None).Length - 1);
        }
    }
}
