/*
 * Starts the Revit host example and takes the add-in's named pipe before the worker can connect.
 * The test then sends download notifications as the worker's client would and watches the host's
 * printed document. Each test gets a fresh host, pipe and temporary folder, created in the
 * constructor and removed in Dispose.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using Xunit;

namespace Rentadex.Tests.Revit
{
    /// <summary>
    /// Downloads and the commands on them, from the Revit host example: the test takes the add-in's pipe before the
    /// worker does and sends what the worker's client sends when a download is finished.
    /// </summary>
    public class RevitDownloadTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so parallel runs do not share downloaded files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "revit-" + Guid.NewGuid().ToString("N"));
        private Host.Session revit;
        private NamedPipeClientStream pipe;
        private StreamReader reader;
        private StreamWriter writer;

        public RevitDownloadTests()
        {
            Directory.CreateDirectory(folder);
            // Fixture files in the form the host example reads: a category and two family types
            // for Valve, one type for Pump, and project types for Systems. Bad.rfa contains lines
            // that are not a family.
            File.WriteAllText(Path.Combine(folder, "Valve.rfa"), "Category Pipe Fittings\nFamilyType DN50\nFamilyType DN80\n");
            File.WriteAllText(Path.Combine(folder, "Pump.rfa"), "FamilyType P1\n");
            File.WriteAllText(Path.Combine(folder, "Systems.rvt"), "PipeType Steel\nDuctType Round\nConduitType EMT\n");
            File.WriteAllText(Path.Combine(folder, "Bad.rfa"), "not a family\n\nx\n");
            // The pipe takes one client: when the worker got there first, the progress line below
            // stays unanswered and the host is started again.
            for (int attempt = 1; ; attempt++)
            {
                revit = Host.Start("examples/RevitHost/bin/Debug/revithost.exe", null);
                pipe = new NamedPipeClientStream(".", "RevitCad_" + revit.Process.Id, PipeDirection.InOut);
                pipe.Connect(30000);
                reader = new StreamReader(pipe, Encoding.UTF8);
                writer = new StreamWriter(pipe, new UTF8Encoding(false));
                // The third attempt waits 60 s instead of 10 s, to allow for a slow host start.
                if (Send("NotifyDownloadProgress;0", attempt == 3 ? 60000 : 10000) != null)
                {
                    break;
                }

                // The host is killed before its session is disposed, so Dispose does not wait for
                // a quit the host may never read.
                revit.Process.Kill();
                revit.Dispose();
                pipe.Dispose();
            }
        }

        /// <summary>
        /// Writes one line and waits up to the given time for one reply line; null means no reply
        /// arrived in time.
        /// </summary>
        private string Send(string line, int milliseconds)
        {
            writer.WriteLine(line);
            writer.Flush();
            System.Threading.Tasks.Task<string> reply = reader.ReadLineAsync();
            // A byte-order mark the reader may pass through is stripped, so replies compare as
            // plain text.
            return reply.Wait(milliseconds) ? reply.Result.TrimStart('\uFEFF') : null;
        }

        private string Download(string file)
        {
            // Paths are absolute, because the host runs in another working folder.
            return Send("NotifyDownloadReady;" + Path.Combine(folder, file), 60000);
        }

        [Fact]
        public void AFinishedDownloadIsPlacedInTheProject()
        {
            // The reply is "1" for the notification itself. Placement is checked separately in the
            // host's printed document.
            Assert.Equal("1", Download("Valve.rfa"));
            string document = revit.WaitFor("FamilyInstance");
            Assert.Contains("#1 Family Valve", document);
            // The first family type, DN50, is the one placed.
            Assert.Contains("#4 FamilyInstance Valve: DN50", document);
        }

        [Fact]
        public void TheCommandsPlaceReplaceLoadAndDisplayTheDownloadedFile()
        {
            Download("Valve.rfa");
            // Slot 3 places the downloaded family again as a new instance.
            revit.Type("click 3");
            Assert.Contains("#5 FamilyInstance Valve: DN50", revit.WaitFor("#5"));
            Download("Pump.rfa");
            revit.Type("select 4");
            revit.Type("click 4");
            // Two waits in turn: first the slot's result line, then the printed document, which
            // reaches #8.
            string replaced = revit.WaitFor("slot 4") + revit.WaitFor("#8");
            // Slot 4 replaces the selected element #4 with the Pump type and leaves #5 unchanged.
            Assert.Contains("#4 FamilyInstance Pump: P1", replaced);
            Assert.Contains("#5 FamilyInstance Valve: DN50", replaced);
            Download("Systems.rvt");
            revit.Type("click 2");
            string loaded = revit.WaitFor("slot 2") + revit.WaitFor("ConduitType");
            Assert.Contains("PipeType Steel", loaded);
            Assert.Contains("DuctType Round", loaded);
            // Slot 2 loads the project's types without adding a family named after the file.
            Assert.DoesNotContain("Family Systems", loaded);
            revit.Type("click 1");
            Assert.Contains("document Systems:", revit.WaitFor("slot 1") + revit.WaitFor("document"));
        }

        [Fact]
        public void AFileThatCannotBeReadOrAReplaceWithoutSelectionChangesNothing()
        {
            // Before any download, slot 1 has nothing to display.
            revit.Type("click 1");
            Assert.True(revit.WaitFor("slot 1 is unavailable.") != null, revit.Transcript);
            Assert.Equal("1", Download("Bad.rfa"));
            // The reply is still "1" for an unreadable or missing file, so only the document shows
            // that nothing changed.
            Assert.Equal("1", Download("Missing.rfa"));
            revit.Type("click 3");
            revit.Type("click 4");
            revit.Type("click 2");
            // "select 99" is used only as an end marker for the output that follows.
            revit.Type("select 99");
            string output = revit.WaitFor("selected: 99");
            Assert.Contains("slot 2: Succeeded", output);
            // No element lines appear, so none of the clicks added or replaced anything.
            Assert.DoesNotContain("  #", output);
        }

        public void Dispose()
        {
            // Quit is typed before the pipe is closed, then the session waits for the host to exit
            // before the fixture folder is removed.
            revit.Type("quit");
            pipe.Dispose();
            revit.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
