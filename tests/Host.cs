using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;

namespace Rentadex.Tests
{
    /// <summary>Runs an example host under Mono with the given lines typed into it.</summary>
    internal static class Host
    {
        /// <summary>Runs in the temporary folder; environment is "NAME=VALUE" or null.</summary>
        public static string Run(string exe, string input, string arguments = "", string environment = null)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), exe) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetTempPath()
            };
            if (environment != null)
            {
                start.EnvironmentVariables[environment.Split('=')[0]] = environment.Substring(environment.IndexOf('=') + 1);
            }

            using (Process process = Process.Start(start))
            {
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                System.Threading.Tasks.Task<string> output = process.StandardOutput.ReadToEndAsync();
                if (!process.WaitForExit(120000))
                {
                    process.Kill();
                }

                return output.Result;
            }
        }

        /// <summary>
        /// Starts an exe (a path relative to the repository) under Mono, tracing the given methods in it and in the
        /// processes it starts, so a test can wait for a line before typing the next one.
        /// </summary>
        public static Session Start(string exe, string tracedMethods)
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "../../.."));
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(root, exe) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            if (tracedMethods != null)
            {
                start.EnvironmentVariables["MONO_ENV_OPTIONS"] = "--trace=" + tracedMethods;
            }

            return new Session(Process.Start(start));
        }

        /// <summary>The ids of the processes whose command line holds the text (Linux's /proc).</summary>
        public static int[] ProcessesNaming(string text)
        {
            System.Collections.Generic.List<int> found = new System.Collections.Generic.List<int>();
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                try
                {
                    if (int.TryParse(Path.GetFileName(process), out int id) && File.ReadAllText(Path.Combine(process, "cmdline")).Contains(text))
                    {
                        found.Add(id);
                    }
                }
                catch (IOException)
                {
                }
            }

            return found.ToArray();
        }

        public sealed class Session : IDisposable
        {
            private readonly BlockingCollection<string> lines = new BlockingCollection<string>();

            private readonly System.Text.StringBuilder transcript = new System.Text.StringBuilder();

            private readonly int id;

            public Session(Process process)
            {
                Process = process;
                id = process.Id;
                process.OutputDataReceived += (sender, e) =>
                {
                    if (e.Data == null)
                    {
                        lines.CompleteAdding();
                    }
                    else
                    {
                        lines.Add(e.Data);
                        lock (transcript)
                        {
                            transcript.AppendLine(e.Data);
                        }
                    }
                };
                process.BeginOutputReadLine();
            }

            public Process Process { get; }

            /// <summary>All the output so far, for a failure's message.</summary>
            public string Transcript
            {
                get
                {
                    lock (transcript)
                    {
                        return transcript.ToString();
                    }
                }
            }

            public void Type(string line)
            {
                Process.StandardInput.WriteLine(line);
                Process.StandardInput.Flush();
            }

            /// <summary>The output from now on up to the first line that contains the text, or null when it never comes.</summary>
            public string WaitFor(string text)
            {
                string output = string.Empty;
                while (lines.TryTake(out string line, TimeSpan.FromSeconds(60)))
                {
                    output += line + "\n";
                    if (line.Contains(text))
                    {
                        return output;
                    }
                }

                return null;
            }

            public void Dispose()
            {
                if (!Process.HasExited)
                {
                    Type("quit");
                }

                if (!Process.WaitForExit(60000))
                {
                    Process.Kill();
                }

                Process.Dispose();
                // A Revit worker that never reached the add-in (a test took its pipe, or the host was killed) is told by
                // no one to end, and would hold the test run's output open.
                foreach (int worker in ProcessesNaming("RevitCad_" + id + "\0"))
                {
                    try
                    {
                        Process.GetProcessById(worker).Kill();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
