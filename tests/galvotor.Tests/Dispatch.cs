using System.Diagnostics;
using System.IO;
using System.Xml.Linq;

namespace galvotor.Tests
{
    /// <summary>Runs the dispatcher's start, as its host would, on a request written into a folder.</summary>
    static class Dispatch
    {
        public static readonly string Exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "galvotor.Digipoort.exe");

        /// <summary>Writes request.xml into the folder, runs "mono galvotor.Digipoort.exe request.xml response.xml"
        /// there and returns its exit code and the response element.</summary>
        public static (int ExitCode, XElement Response) Run(string folder, string requestXml)
        {
            string request = Path.Combine(folder, "request.xml"), response = Path.Combine(folder, "response.xml");
            File.WriteAllText(request, requestXml);
            var psi = new ProcessStartInfo("mono", "--debug \"" + Exe + "\" \"" + request + "\" \"" + response + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = folder };
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                File.WriteAllText(Path.Combine(folder, "stdout.txt"), output + err.Result);
                return (p.ExitCode, XElement.Load(response));
            }
        }
    }
}
