using System.Diagnostics;
using System.IO;

namespace Rentadex.Tests
{
    /// <summary>Runs an example host under Mono with the given lines typed into it.</summary>
    internal static class Host
    {
        public static string Run(string exe, string input, string arguments = "")
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), exe) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
