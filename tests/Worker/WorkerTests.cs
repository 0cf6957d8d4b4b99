/*
 * Tests the browser worker process and its pipe protocol, in which messages are UTF-8 lines of the
 * form "Command;argument" and answers are lines such as "Void;". StartedWorker launches
 * ifrevitworker2.exe under mono in passive mode with the add-in's pipe name, then waits for the
 * worker to connect. It reads and answers the worker's Connect line and connects to the pipe that
 * line names. Other tests build WorkerApplication in-process to check reload and the download
 * notifications without starting a separate process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Text;
using Rentadex.BelriTia.Revit;
using Xunit;

namespace Rentadex.Tests.Worker
{
    /// <summary>The browser worker's jobs over real pipes, with this test playing the add-in's side.</summary>
    public class WorkerTests
    {
        /// <summary>
        /// The message is flushed so it reaches the peer, and the call then blocks until the peer
        /// sends one answer line.
        /// </summary>
        private static string Request(StreamReader reader, StreamWriter writer, string message)
        {
            writer.WriteLine(message);
            writer.Flush();
            return reader.ReadLine();
        }

        /// <summary>Starts the worker as the add-in does, answers its Connect and connects to its pipe.</summary>
        private sealed class StartedWorker : IDisposable
        {
            /// <summary>
            /// A unique pipe name keeps concurrent runs from connecting to each other's worker.
            /// </summary>
            public readonly string CadPipe = "RevitCad_" + Guid.NewGuid().ToString("N");
            public readonly NamedPipeServerStream Cad;
            public readonly StreamReader CadReader;
            public readonly Process Process;
            public readonly string Connect;
            public readonly NamedPipeClientStream Client;
            public readonly StreamReader Reader;
            public readonly StreamWriter Writer;

            public StartedWorker()
            {
                Cad = new NamedPipeServerStream(CadPipe, PipeDirection.InOut, 1);
                string exe = Path.Combine(Path.GetDirectoryName(typeof(WorkerTests).Assembly.Location), "ifrevitworker2.exe");
                Process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --passive true --cadpipe " + CadPipe) { UseShellExecute = false });
                // The worker gets 60 seconds to connect; otherwise the assertion fails with its
                // message.
                Assert.True(Cad.WaitForConnectionAsync().Wait(60000), "The worker did not connect.");
                CadReader = new StreamReader(Cad, Encoding.UTF8);
                // UTF8Encoding(false) writes no byte-order mark, so the peer's first line starts
                // with the message itself.
                StreamWriter cadWriter = new StreamWriter(Cad, new UTF8Encoding(false));
                Connect = CadReader.ReadLine();
                // Answering Connect with Void; completes the worker's connection call, as the
                // in-process download test shows for the same exchange.
                cadWriter.WriteLine("Void;");
                cadWriter.Flush();
                // Substring(8) drops the 8 characters of "Connect;", leaving the worker's pipe
                // name, such as "RevitWorker_…".
                Client = new NamedPipeClientStream(".", Connect.Substring(8), PipeDirection.InOut);
                Client.Connect(20000);
                Reader = new StreamReader(Client, Encoding.UTF8);
                Writer = new StreamWriter(Client, new UTF8Encoding(false));
            }

            public void Dispose()
            {
                // The worker is killed only if it is still running, because
                // DisconnectEndsTheWorker lets it exit on its own.
                if (!Process.HasExited)
                {
                    Process.Kill();
                }

                Client.Dispose();
                Cad.Dispose();
            }
        }

        [Fact]
        public void StartAnnouncesTheWorkersPipeOnTheAddInsPipe()
        {
            using (StartedWorker worker = new StartedWorker())
            {
                Assert.StartsWith("Connect;RevitWorker_", worker.Connect);
                Assert.True(worker.Client.IsConnected);
            }
        }

        [Fact]
        public void CreateWebViewReturnsTheWindowHandleAndNavigateAndReloadAreAnswered()
        {
            using (StartedWorker worker = new StartedWorker())
            {
                // CreateWebView answers with a number that is parsed as a long and must not be
                // zero.
                Assert.NotEqual(0L, long.Parse(Request(worker.Reader, worker.Writer, "CreateWebView;" + worker.CadPipe)));
                Assert.Equal("Void;", Request(worker.Reader, worker.Writer, "Navigate;https://example.invalid/catalog"));
                Assert.Equal("Void;", Request(worker.Reader, worker.Writer, "Reload;"));
            }
        }

        [Fact]
        public void ReloadRevisitsTheStartAddressAsGiven()
        {
            WorkerConfiguration configuration = new WorkerConfiguration();
            // No pipe is connected here; Reload raises NavigationRequested with the startup URL
            // unchanged, query string included.
            configuration.StartupUrl = "https://localhost/Catalog/Part?Id=AB12";
            WorkerApplication application = new WorkerApplication(configuration, new WorkerNamedPipeServer(configuration), new WorkerNamedPipeClient(configuration));
            string requested = null;
            application.NavigationRequested += (sender, e) => requested = e.Url;
            Assert.True(application.Reload());
            Assert.Equal("https://localhost/Catalog/Part?Id=AB12", requested);
        }

        [Fact]
        public void DisconnectEndsTheWorker()
        {
            using (StartedWorker worker = new StartedWorker())
            {
                worker.Writer.WriteLine("Disconnect;" + worker.CadPipe);
                worker.Writer.Flush();
                // Before exiting, the worker sends its own Disconnect line on the add-in's pipe,
                // and it must then end within 20 seconds.
                Assert.StartsWith("Disconnect;RevitWorker_", worker.CadReader.ReadLine());
                Assert.True(worker.Process.WaitForExit(20000));
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task DownloadProgressAndFileReachTheAddInAndItsAnswerIsReported()
        {
            WorkerConfiguration configuration = new WorkerConfiguration();
            configuration.ServerPipeName = "RevitWorker_test";
            configuration.ClientPipeName = "RevitCad_" + Guid.NewGuid().ToString("N");
            WorkerNamedPipeClient client = new WorkerNamedPipeClient(configuration);
            WorkerApplication application = new WorkerApplication(configuration, new WorkerNamedPipeServer(configuration), client);
            using (NamedPipeServerStream cad = new NamedPipeServerStream(configuration.ClientPipeName, PipeDirection.InOut, 1))
            {
                // client.Connect blocks until its Connect line is answered, so it runs on a task
                // while this thread accepts the connection and replies.
                System.Threading.Tasks.Task connecting = System.Threading.Tasks.Task.Run(() => client.Connect());
                cad.WaitForConnection();
                StreamReader reader = new StreamReader(cad, Encoding.UTF8);
                StreamWriter writer = new StreamWriter(cad, new UTF8Encoding(false));
                Assert.Equal("Connect;RevitWorker_test", reader.ReadLine());
                writer.WriteLine("Void;");
                writer.Flush();
                await connecting;
                // Progress 40 is sent as NotifyDownloadProgress;40, and the Void; answer makes
                // ProcessProgress return true.
                System.Threading.Tasks.Task<bool> progress = System.Threading.Tasks.Task.Run(() => application.ProcessProgress(40));
                Assert.Equal("NotifyDownloadProgress;40", reader.ReadLine());
                writer.WriteLine("Void;");
                writer.Flush();
                Assert.True(await progress);
                System.Threading.Tasks.Task<bool> accepted = System.Threading.Tasks.Task.Run(() => application.ProcessDownload("/tmp/part.rfa"));
                Assert.Equal("NotifyDownloadReady;/tmp/part.rfa", reader.ReadLine());
                // An answer of "1" to NotifyDownloadReady makes ProcessDownload return true, and
                // "0" makes it return false.
                writer.WriteLine("1");
                writer.Flush();
                Assert.True(await accepted);
                System.Threading.Tasks.Task<bool> refused = System.Threading.Tasks.Task.Run(() => application.ProcessDownload("/tmp/other.rfa"));
                // This request line is read only to consume it before the refusal is written.
                reader.ReadLine();
                writer.WriteLine("0");
                writer.Flush();
                Assert.False(await refused);
            }
        }
    }
}
