using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// The stand-in servers listen on fixed ports (443, 80, ...), so test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace galvotor.Tests
{
    /// <summary>
    /// What the tests share: a scratch folder, one self-made server certificate (trusted with
    /// cert-sync --user under the XDG_CONFIG_HOME that tests/run sets) for localhost and the host
    /// names that the code names and /etc/hosts points at 127.0.0.1, and the start and stop of the
    /// stand-in servers in stubs/.
    /// </summary>
    static class StandIns
    {
        public static readonly string RepoRoot = FindRepoRoot();
        public static readonly string Stubs = Path.Combine(RepoRoot, "stubs");
        public static readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "galvotor-tests-" + Process.GetCurrentProcess().Id)).FullName;
        static readonly Lazy<string[]> serverCert = new Lazy<string[]>(MakeServerCertificate);

        /// <summary>PEM certificate and key paths of the trusted server certificate.</summary>
        public static string ServerCert => serverCert.Value[0];
        public static string ServerKey => serverCert.Value[1];

        public static string NewFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Root, name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8))).FullName;
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Runs a command to its end and returns its standard output; throws when it fails.</summary>
        public static string Run(string file, string args, string workDir = null)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = workDir ?? Root };
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(file + " " + args + " failed: " + err.Result + output);
                return output;
            }
        }

        /// <summary>Starts a server and waits until it accepts connections on the port.</summary>
        public static Server Start(string file, string args, int port)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = Root };
            var server = new Server(Process.Start(psi));
            for (int i = 0; i < 150; i++)
            {
                if (server.Process.HasExited) throw new InvalidOperationException(file + " " + args + " ended: " + server.Output());
                try { using (new TcpClient("127.0.0.1", port)) return server; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            server.Dispose();
            throw new TimeoutException(file + " " + args + " does not listen on " + port);
        }

        /// <summary>A python3 stand-in from stubs/.</summary>
        public static Server StartPython(string script, string args, int port)
        {
            return Start("python3", "-u " + Path.Combine(Stubs, script) + " " + args, port);
        }

        public sealed class Server : IDisposable
        {
            public readonly Process Process;
            readonly System.Text.StringBuilder output = new System.Text.StringBuilder();
            public Server(Process process)
            {
                Process = process;
                process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
            }
            public string Output() { lock (output) return output.ToString(); }
            public void Dispose()
            {
                try { if (!Process.HasExited) { Process.Kill(); Process.WaitForExit(5000); } } catch (InvalidOperationException) { }
                Process.Dispose();
            }
        }

        static string[] MakeServerCertificate()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Root, "server-cert")).FullName;
            string crt = Path.Combine(dir, "server.crt"), key = Path.Combine(dir, "server.key");
            Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=localhost -keyout " + key + " -out " + crt
                + " -addext subjectAltName=DNS:localhost,IP:127.0.0.1,DNS:www.maxcredible.com,DNS:www.cashweb.nl,DNS:api.rabobank.nl,DNS:api-sandbox.rabobank.nl");
            Run("cert-sync", "--quiet --user " + crt);
            return new[] { crt, key };
        }

        static string FindRepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
