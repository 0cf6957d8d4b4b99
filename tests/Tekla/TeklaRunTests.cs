/*
 * Runs the four plug-ins end to end through the host executable against a model folder created for
 * each test. The constructor writes shapes.txt listing known profiles, a bracket.tsc part file and
 * the macros/modeling folder. Run rewrites part.txt as the part document and passes Host.Run the
 * quoted model path and an XS_MACRO_DIRECTORY setting. Standard input supplies the commands and
 * the picked points or object numbers, and an empty line means no pick. The assertions read the
 * host's transcript and the files each plug-in writes under a folder named after its command.
 */
using System;
using System.IO;
using Rentadex.BelriTia.TeklaStructures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

namespace Rentadex.Tests.Tekla
{
    /// <summary>The four plug-ins run from the host example on a model folder of their own; the part document is its part.txt.</summary>
    public class TeklaRunTests
    {
        private readonly string model = Path.Combine(Path.GetTempPath(), "model-" + Guid.NewGuid().ToString("N"));

        public TeklaRunTests()
        {
            Directory.CreateDirectory(Path.Combine(model, "macros", "modeling"));
            File.WriteAllText(Path.Combine(model, "shapes.txt"), "HEA200\n");
            File.WriteAllText(Path.Combine(model, "bracket.tsc"), "TSC\nName=Bracket\nProfile=PL10*100\nStart=0 0 0\nEnd=0 0 200\nInputAssignment=\n");
        }

        private string Run(string part, string input, string macroDirectory = null)
        {
            File.WriteAllText(Path.Combine(model, "part.txt"), part);
            // The quotes keep a model path containing spaces as a single argument, and appending
            // quit ensures every script ends the host.
            return Host.Run("teklahost.exe", input + "quit\n", "\"" + model + "\"", "XS_MACRO_DIRECTORY=" + (macroDirectory ?? Path.Combine(model, "macros")));
        }

        /// <summary>
        /// A catalog profile part, HEA200, 1000 long.
        /// </summary>
        private const string Profile = "Name=HEA200\nFormat=PROFILE\nLength=1000\n";

        [Fact]
        public void InsertPlacesTheCatalogPartAtThePickedPointAndNothingWithoutAPick()
        {
            // The pick at (100, 0, 0) plus the length of 1000 along X gives the end (1100, 0, 0);
            // the second run gets an empty line, fails with User interrupt and creates no #2.
            string output = Run(Profile, "run CNSInsert\n100 0 0\nrun CNSInsert\n\n");
            Assert.Contains("run: True\n  #1 Beam HEA200 HEA200 (100, 0, 0)-(1100, 0, 0)\n", output);
            Assert.Contains("run failed: User interrupt\n  #1 Beam", output);
            Assert.DoesNotContain("#2", output);
        }

        [Fact]
        public void GeoSearchExportsThePickedGeometryAsStl()
        {
            Run(Profile, "run CNSInsert\n0 0 0\nrun CNSGeoSearch\n1\n");
            // The beam runs from 0 to 1000, so its far end vertex is 1000 0 0; the STL file is
            // named after object 1.
            Assert.Contains("vertex 1000 0 0", File.ReadAllText(Path.Combine(model, "CNSGeoSearch", "1.stl")));
        }

        [Fact]
        public void NativeCheckinExportsThePickedObjectsAsTscAndUelAndNothingWithoutAPick()
        {
            // The first check-in gets no pick and writes nothing; the second picks object 1 and
            // writes 1.tsc and 1.uel, exactly two files.
            string output = Run(Profile, "run CNSInsert\n0 0 0\nrun CNSNatCheckin\n\nrun CNSNatCheckin\n1\n");
            Assert.Contains("run: True", output);
            Assert.StartsWith("TSC\nName=HEA200\n", File.ReadAllText(Path.Combine(model, "CNSNatCheckin", "1.tsc")));
            Assert.StartsWith("UEL\nName=HEA200\n", File.ReadAllText(Path.Combine(model, "CNSNatCheckin", "1.uel")));
            Assert.Equal(2, Directory.GetFiles(Path.Combine(model, "CNSNatCheckin")).Length);
        }

        [Fact]
        public void ReplacePutsTheImportedPartInPlaceOfEachPickedPart()
        {
            // Each insert places the Bracket from bracket.tsc with its Start and End shifted by
            // the pick; replacing object 2 removes it and adds #3 in its place, so only #1 and #3
            // remain.
            string output = Run("Name=Bracket\nFormat=TSC\nFile=bracket.tsc\n", "run CNSInsert\n0 0 0\nrun CNSInsert\n500 0 0\nrun CNSReplace\n2\n");
            Assert.EndsWith("run: True\n  #1 Beam Bracket PL10*100 (0, 0, 0)-(0, 0, 200)\n  #3 Beam Bracket PL10*100 (500, 0, 0)-(500, 0, 200)\nTekla Structures exits\n", output);
        }

        [Fact]
        public void AMissingProfileIsImportedByTheMacroAndOneStillMissingShowsTheError()
        {
            // RDX_T100 is missing from shapes.txt, so the Shape line lets the macro import it and
            // append it there; the second part has no Shape, so the import fails with a message
            // box.
            string imported = Run("Name=RDX_T100\nFormat=PROFILE\nLength=500\nShape=T 100x100x10\n", "run CNSInsert\n0 0 0\n");
            Assert.Contains("#1 Beam RDX_T100 RDX_T100 (0, 0, 0)-(500, 0, 0)", imported);
            Assert.Equal("HEA200\nRDX_T100\n", File.ReadAllText(Path.Combine(model, "shapes.txt")));
            string missing = Run("Name=RDX_NONE\nFormat=PROFILE\nLength=500\n", "run CNSInsert\n0 0 0\n");
            Assert.Contains("message box Profile Error\nrun failed: Profile Import Error\n", missing);
        }

        [Fact]
        public void AMacroDirectoryOnANetworkShareKeepsItsLeadingDoubleBackslash()
        {
            // Here a share path is a name in the host's working folder, the temporary folder.
            string share = @"\\rdx-" + Guid.NewGuid().ToString("N") + @"\macros";
            string output = Run("Name=RDX_T100\nFormat=PROFILE\nLength=500\nShape=T 100x100x10\n", "run CNSInsert\n0 0 0\n", share);
            Assert.Contains("#1 Beam RDX_T100 RDX_T100 (0, 0, 0)-(500, 0, 0)", output);
            // The macro file written under the share folder is deleted here because it lies
            // outside the per-test model folder.
            File.Delete(Path.Combine(Path.GetTempPath(), share + @"\modeling\RDX_T100.cs"));
        }

        [Fact]
        public void EachFormatReachesItsConverterAndOneNobodySupportsIsRefused()
        {
            // An unsupported import format makes the run answer False instead of reporting a
            // failure.
            Assert.Contains("run: False\nTekla Structures exits", Run("Name=Bracket\nFormat=STP\nFile=bracket.tsc\n", "run CNSInsert\n0 0 0\n"));
            Beam beam = new Beam(new Point(0, 0, 0), new Point(0, 0, 1)) { Name = "B" };
            string file = Path.Combine(model, "b.ifc");
            // A refused export returns false and an unsupported import returns null; IFC export
            // and a UEL round trip succeed and keep the beam's name.
            Assert.False(FileExportUtils.Export(beam, file, "STP", string.Empty));
            Assert.Null(FileImportUtils.Import(Path.Combine(model, "bracket.tsc"), "IFC", true));
            Assert.True(FileExportUtils.Export(beam, file, "IFC", string.Empty));
            Assert.Contains("IFCBEAM('0',$,'B'", File.ReadAllText(file));
            string uel = Path.Combine(model, "b.uel");
            Assert.True(FileExportUtils.Export(beam, uel, "UEL", "|A=1|"));
            Assert.Equal("B", ((Beam)FileImportUtils.Import(uel, "UEL", true)).Name);
        }
    }
}
