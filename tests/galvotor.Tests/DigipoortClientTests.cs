/*
 * Starts the built DigipoortClient.exe under mono as a separate process and checks its exit code
 * and output. With no arguments it prints the usage line and ends with 2. With the key switch and
 * a made-up key it opens a message box, which is found and closed on a virtual X display.
 * RunClient owns the process, drains stdout and stderr asynchronously and polls every 200 ms,
 * calling a callback in between. Xdotool runs xdotool against a given display and returns its
 * first output line.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>
    /// The start of DigipoortClient as a new user meets it. Its texts are hidden behind StringLookup,
    /// which answers the number itself, so the output is checked by those numbers.
    /// </summary>
    public class DigipoortClientTests
    {
        // bin/<Configuration>/net48 of the client project, built with this test project.
        static readonly string Exe = Path.Combine(StandIns.RepoRoot, "002_galvotor", "DigipoortClient", "bin",
            new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name, "net48", "DigipoortClient.exe");

        const string UsageLine = "795576184", KeySwitch = "795575362", KeyBoxCaption = "795575849", VersionLine = "795576118", ExitCodeLine = "795575928";

        [Fact]
        public void WithoutArgumentsItPrintsTheUsageLineAndEndsWith2()
        {
            var (exitCode, output, _) = RunClient("", null, null);
            Assert.Equal(2, exitCode);
            Assert.Equal(UsageLine, output.Trim());
        }

        [Fact]
        public async Task AMadeUpKeyIsRefusedWithAMessageBoxAndExitCode2()
        {
            // -displayfd 1 makes Xvfb pick a free display number and write it to stdout, so runs
            // on one machine do not collide. -nolisten tcp keeps it local.
            var xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                var number = xvfb.StandardOutput.ReadLineAsync();
                // Waits up to 20 s for the display number, and fails if Xvfb prints nothing in
                // that time.
                Assert.True(await Task.WhenAny(number, Task.Delay(20000)) == number, "Xvfb gives no display");
                string display = ":" + (await number).Trim();
                bool boxShown = false;
                // The callback runs every 200 ms while the client is alive. It looks for a window
                // whose name is exactly the caption constant and, once found, presses Return in it
                // so the client can go on and exit.
                var (exitCode, output, error) = RunClient(KeySwitch + " 65,66,67", display, () =>
                {
                    string window = Xdotool(display, "search --name ^" + KeyBoxCaption + "$");
                    // An empty result means no such window exists yet, and the search is tried
                    // again on the next poll.
                    if (window == "") return;
                    boxShown = true;
                    Xdotool(display, "key --window " + window + " Return");
                });
                Assert.True(boxShown, "no message box; exit code " + exitCode + ": " + output + error);
                Assert.Equal(2, exitCode);
                // The version line must not appear, and the output must end with the exit-code
                // line followed directly by 2.
                Assert.DoesNotContain(VersionLine, output);
                Assert.EndsWith(ExitCodeLine + "2", output.Trim());
            }
            finally
            {
                // SIGTERM, so that Xvfb removes its lock file and socket for the next one.
                if (!xvfb.HasExited) StandIns.Run("kill", xvfb.Id.ToString());
                xvfb.WaitForExit(5000);
            }
        }

        /// <summary>Runs the client with stdin closed, calling whileRunning every 200 ms until it ends;
        /// kills it after 60 s.</summary>
        static (int, string, string) RunClient(string args, string display, Action whileRunning)
        {
            // args is appended unquoted after the quoted exe path, so spaces in it split it into
            // separate arguments, as the key switch and key need.
            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            if (display != null) psi.EnvironmentVariables["DISPLAY"] = display;
            using (var p = Process.Start(psi))
            {
                // Closing stdin at once makes any console read in the client get end of input
                // instead of waiting.
                p.StandardInput.Close();
                // Both streams are read asynchronously from the start, so a full pipe cannot block
                // the client while the loop waits.
                var output = p.StandardOutput.ReadToEndAsync();
                var error = p.StandardError.ReadToEndAsync();
                var deadline = DateTime.Now.AddSeconds(60);
                while (!p.WaitForExit(200))
                {
                    if (DateTime.Now > deadline)
                    {
                        p.Kill();
                        // On timeout the process is killed, and the output gathered so far goes
                        // into the exception text.
                        throw new TimeoutException("DigipoortClient " + args + " did not end: " + output.Result + error.Result);
                    }
                    whileRunning?.Invoke();
                }
                // The parameterless WaitForExit also waits for redirected output to reach its end
                // before ExitCode and the output results are read.
                p.WaitForExit();
                return (p.ExitCode, output.Result, error.Result);
            }
        }

        static string Xdotool(string display, string args)
        {
            var psi = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["DISPLAY"] = display;
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                // Only the first line is returned, such as the first window id when several match.
                // When nothing matches, Split gives a single empty string.
                return output.Trim().Split('\n')[0];
            }
        }
    }
}
