/*
 * Runs the Revit host example with its real worker. Mono's method trace of the pipe client's
 * Connect and the worker's Navigate lets each test wait until the worker is attached, or a
 * navigation has reached it, before typing the next command.
 */
using System.IO;
using Xunit;

namespace Rentadex.Tests.Revit
{
    /// <summary>The Revit add-in's jobs, started from the Revit host example with its worker; Mono's trace shows the pipe side.</summary>
    public class RevitHostTests
    {
        /// <summary>
        /// Mono prints this line when Connect returns, meaning the add-in's client has reached the
        /// worker.
        /// </summary>
        private const string Connected = "LEAVE: Rentadex.BelriTia.Revit.GuiBrowserPaneNamedPipeClient:Connect";

        private static Host.Session StartRevit()
        {
            // Both traced methods are passed through MONO_ENV_OPTIONS, so the trace also covers
            // the worker process the host starts.
            return Host.Start("examples/RevitHost/bin/Debug/revithost.exe",
                "M:Rentadex.BelriTia.Revit.GuiBrowserPaneNamedPipeClient:Connect,M:Rentadex.BelriTia.Revit.WorkerApplication:Navigate");
        }

        [Fact]
        public void StartBuildsOneButtonPerCommandAndConnectsTheWorker()
        {
            using (Host.Session revit = StartRevit())
            {
                string output = revit.WaitFor(Connected);
                Assert.Contains("start: Succeeded", output);
                // Each command's button is printed with its execute and availability classes,
                // numbered by slot: 0 for BrowserNavigate and 4 for ReplaceComponents.
                Assert.Contains("  BrowserNavigate: Rentadex.BelriTia.Revit.GuiCommandExecute0, Rentadex.BelriTia.Revit.GuiCommandCanExecute0", output);
                Assert.Contains("  ReplaceComponents: Rentadex.BelriTia.Revit.GuiCommandExecute4, Rentadex.BelriTia.Revit.GuiCommandCanExecute4", output);
            }
        }

        [Fact]
        public void ClickRunsAnAvailableCommandAndRefusesAnEmptySlotOrACommandThatCannotRun()
        {
            using (Host.Session revit = StartRevit())
            {
                // Quitting before the worker has connected would leave it waiting for the add-in.
                Assert.NotNull(revit.WaitFor(Connected));
                // Slot 36 is past the last command, and slot 1 has nothing to show before a
                // download, so both are refused; slot 0 runs.
                revit.Type("click 36");
                Assert.NotNull(revit.WaitFor("slot 36 is unavailable."));
                revit.Type("click 1");
                Assert.NotNull(revit.WaitFor("slot 1 is unavailable."));
                revit.Type("click 0");
                Assert.NotNull(revit.WaitFor("slot 0: Succeeded"));
            }
        }

        [Fact]
        public void NavigateShowsThePaneAndSendsTheStartAddressToTheWorker()
        {
            string root = Path.Combine(Path.GetDirectoryName(typeof(RevitHostTests).Assembly.Location), "../../..");
            // The start address is read from the catalog file in the repository rather than
            // written into the test.
            string start = File.ReadAllText(Path.Combine(root, "ifrevit2024_64/ifrevit2024_64.catalog")).Trim();
            using (Host.Session revit = StartRevit())
            {
                Assert.NotNull(revit.WaitFor(Connected));
                revit.Type("click 0");
                Assert.Matches("pane .* shown", revit.WaitFor(" shown"));
                // In the trace, the address appears after a colon and just before the closing
                // bracket of Navigate's arguments.
                Assert.Contains(":" + start + "]", revit.WaitFor("ENTER: Rentadex.BelriTia.Revit.WorkerApplication:Navigate"));
            }
        }

        [Fact]
        public void QuitDisconnectsTheWorkerAndEnds()
        {
            using (Host.Session revit = StartRevit())
            {
                Assert.NotNull(revit.WaitFor(Connected));
                string pipe = "RevitCad_" + revit.Process.Id;
                revit.Type("quit");
                Assert.NotNull(revit.WaitFor("shutdown: Succeeded"));
                Assert.True(revit.Process.WaitForExit(30000));
                // The worker ends after the host, so it gets time to exit before the process list
                // is checked.
                System.Threading.Thread.Sleep(2000);
                // The trailing NUL ends the argument in /proc's cmdline, so a longer process id
                // that starts with the same digits does not match.
                Assert.Empty(Host.ProcessesNaming(pipe + "\0"));
            }
        }
    }
}
