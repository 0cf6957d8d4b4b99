/*
 * Runs the add-in's pipe server and client in process, with the test acting as the worker on the
 * other end. Each test uses fresh pipe names and bounds every blocking call with a timeout, so a
 * hang shows up as a failed assertion.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading.Tasks;
using Rentadex.BelriTia.Revit;
using Xunit;

namespace Rentadex.Tests.Revit
{
    /// <summary>The add-in's pipe server and client, with this test playing the worker.</summary>
    public class RevitPanePipeTests
    {
        private static GuiBrowserPaneConfiguration2 Configuration()
        {
            GuiBrowserPaneConfiguration2 configuration = new GuiBrowserPaneConfiguration2();
            // GUID suffixes keep the pipe names unique for each test and run.
            configuration.ServerPipeName = "RevitCad_" + Guid.NewGuid().ToString("N");
            configuration.ClientPipeName = "RevitWorker_" + Guid.NewGuid().ToString("N");
            return configuration;
        }

        private static bool EndsInTime(Action action)
        {
            // Runs the call on the thread pool and reports whether it finished within 10 s; the
            // task is left running if it did not.
            return Task.Run(action).Wait(10000);
        }

        [Fact]
        public void TheServerAnswersALineWhoseHandlerFailsAndStopsWhetherTheWorkerIsIdleOrNeverCame()
        {
            GuiBrowserPaneNamedPipeServer server = new GuiBrowserPaneNamedPipeServer(Configuration());
            server.Start();
            // Stop is called while no worker has ever connected; termination must still finish.
            server.Stop();
            Assert.True(EndsInTime(server.WaitForTermination), "The server still waits for a worker after Stop.");

            GuiBrowserPaneConfiguration2 configuration = Configuration();
            server = new GuiBrowserPaneNamedPipeServer(configuration);
            // The handler throws for every message, so the reply must come from the server itself.
            server.MessageReceived += (sender, e) => throw new InvalidOperationException(e.Message);
            server.Start();
            using (NamedPipeClientStream worker = new NamedPipeClientStream(".", configuration.ServerPipeName, PipeDirection.InOut))
            {
                worker.Connect(10000);
                StreamWriter writer = new StreamWriter(worker, new UTF8Encoding(false));
                writer.WriteLine("NotifyDownloadReady;/tmp/part.rfa");
                writer.Flush();
                Task<string> reply = new StreamReader(worker, Encoding.UTF8).ReadLineAsync();
                Assert.True(reply.Wait(10000), "The worker got no reply.");
                // A handler that fails still gets a "Void;" answer, so the worker is not left
                // waiting.
                Assert.Equal("Void;", reply.Result);
                // Idle for longer than one of the server's 250 ms passes, so it waits for the next line.
                System.Threading.Thread.Sleep(1000);
                server.Stop();
                Assert.True(EndsInTime(server.WaitForTermination), "The server does not stop while the worker is idle.");
            }
        }

        [Fact]
        public void CreateWebViewGivesNoWindowWhenTheWorkerEndsBeforeItsReply()
        {
            GuiBrowserPaneConfiguration2 configuration = Configuration();
            GuiBrowserPaneNamedPipeClient client = new GuiBrowserPaneNamedPipeClient(configuration);
            // The test holds the worker's pipe with one instance, so the client's Connect reaches
            // only this stream.
            NamedPipeServerStream worker = new NamedPipeServerStream(configuration.ClientPipeName, PipeDirection.InOut, 1);
            Task connecting = Task.Run(() => client.Connect());
            worker.WaitForConnection();
            Assert.True(connecting.Wait(10000));
            Task<IntPtr> view = Task.Run(() => client.CreateWebView());
            // The request carries the server pipe name, which tells the worker where to call back.
            Assert.Equal("CreateWebView;" + configuration.ServerPipeName, new StreamReader(worker, Encoding.UTF8).ReadLine());
            // The worker closes before replying; CreateWebView must then return IntPtr.Zero
            // instead of blocking.
            worker.Dispose();
            Assert.True(view.Wait(10000), "CreateWebView still waits for a worker that has ended.");
            Assert.Equal(IntPtr.Zero, view.Result);
        }
    }
}
