/*
 * Covers the dispatcher's top-level behaviour. A supported method answers ok, with its result in
 * an attribute and in the message. A start with only the request path prints usage and exits with
 * 1 without writing a log. A request that names an unknown method, an unimplemented one or no
 * method at all answers error with exit code 1.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace galvotor.Tests
{
    public class DispatcherTests
    {
        [Fact]
        public void GetFileCrcAnswersTheCrc32OfTheFileBytes()
        {
            string folder = StandIns.NewFolder("crc");
            string file = Path.Combine(folder, "a.txt");
            // "123456789" is the standard CRC-32 check input, and CBF43926 below is its known
            // checksum.
            File.WriteAllText(file, "123456789");

            var (exitCode, response) = Dispatch.Run(folder,
                "<invoke method=\"GetFileCRC\"><GetFileCRCRequest><filePath>" + file + "</filePath></GetFileCRCRequest></invoke>");

            Assert.Equal(0, exitCode);
            Assert.Equal("ok", (string)response.Attribute("result"));
            // The CRC comes back in the user attribute as upper-case hex, and again in the message
            // text.
            Assert.Equal("CBF43926", (string)response.Attribute("user"));
            Assert.Equal("CRC for file " + file + " calculated CBF43926", (string)response.Element("resultMessage"));
            // The run leaves a log named after the request file, in the same folder.
            Assert.True(File.Exists(Path.Combine(folder, "request.xml.log")));
        }

        [Fact]
        public void StartWithoutAResponseFilePrintsItsUsage()
        {
            string folder = StandIns.NewFolder("usage"), request = Path.Combine(folder, "request.xml");
            File.WriteAllText(request, "<invoke method=\"SignPdfDocument\"/>");
            // Only the request path is passed, so the response path is missing.
            var psi = new ProcessStartInfo("mono", "\"" + Dispatch.Exe + "\" \"" + request + "\"") { UseShellExecute = false, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                Assert.Equal("usage: galvotor.Digipoort.exe request.xml response.xml", p.StandardError.ReadToEnd().Trim());
                p.WaitForExit();
                Assert.Equal(1, p.ExitCode);
            }
            Assert.False(File.Exists(request + ".log"));
        }

        [Theory]
        [InlineData("<invoke method=\"NoSuchMethod\"/>", "Cannot invoke method 'NoSuchMethod'. Unsupported method.")]
        [InlineData("<invoke method=\"SignPdfDocument\"/>", "Not implemented")]
        [InlineData("<invoke/>", "Object reference not set to an instance of an object")]
        public void RequestsWithoutAHandlerAnswerError(string request, string message)
        {
            var (exitCode, response) = Dispatch.Run(StandIns.NewFolder("dispatch"), request);

            Assert.Equal(1, exitCode);
            Assert.Equal("error", (string)response.Attribute("result"));
            Assert.Equal(message, (string)response.Element("resultMessage"));
        }
    }
}
