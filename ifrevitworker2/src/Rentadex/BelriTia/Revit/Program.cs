using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Start of the worker, as the add-in runs it: ifrevitworker2.exe --passive true --cadpipe
    /// &lt;add-in pipe&gt;. Options are the configuration's settings by name (--standalone,
    /// --startupurl, ...); --cadpipe is the add-in's pipe, so it is the worker's ClientPipeName.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            WorkerConfiguration configuration = new WorkerConfiguration();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string name = args[i].TrimStart('-');
                PropertyInfo setting = typeof(WorkerConfiguration).GetProperty(name == "cadpipe" ? "ClientPipeName" : name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (setting != null && setting.CanWrite && setting.PropertyType != typeof(System.Collections.Generic.IList<string>))
                {
                    setting.SetValue(configuration, Convert.ChangeType(args[i + 1], setting.PropertyType));
                }
            }

            if (configuration.ServerPipeName.Length == 0)
            {
                configuration.ServerPipeName = "RevitWorker_" + Process.GetCurrentProcess().Id;
            }

            WorkerNamedPipeServer server = new WorkerNamedPipeServer(configuration);
            WorkerNamedPipeClient client = new WorkerNamedPipeClient(configuration);
            WorkerApplication application = new WorkerApplication(configuration, server, client);
            Thread gui = new Thread(application.Run);
            gui.SetApartmentState(ApartmentState.STA);
            gui.Start();
            if (!configuration.Standalone)
            {
                server.Start();
                client.Connect();
            }

            gui.Join();
        }
    }
}
