/*
 * Runs the quavarelUpload request against a local HTTPS import server started from
 * stubs/quavarel_import.py. That server accepts only user u1 with password p1 and stores what it
 * receives under a received folder. Upload writes the data file, starts the server on a free port
 * and sends the request while the server is still running. It returns the data file path and the
 * path where a stored copy is expected. The two facts then check that copy and the fault message.
 */
using System.IO;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>quavarelUpload: the file goes to the QUAVAREL Import stand-in (stubs/quavarel_import.py).</summary>
    public class QuavarelUploadTests
    {
        static (string File, string Stored) Upload(string password, out System.Xml.Linq.XElement response)
        {
            string folder = StandIns.NewFolder("quavarel"), received = Path.Combine(folder, "received"), file = Path.Combine(folder, "data.xml");
            // The content holds an escaped ampersand and a non-ASCII letter, so the text
            // comparison catches any change of escaping or encoding on the way.
            File.WriteAllText(file, "<boekingen>\n  <regel bedrag=\"12.50\">Café &amp; co</regel>\n</boekingen>\n");
            int port = StandIns.FreePort();
            using (StandIns.StartPython("quavarel_import.py", $"--port {port} --cert {StandIns.ServerCert} --key {StandIns.ServerKey} --user u1 --password p1 --folder {received}", port))
                response = Dispatch.Run(folder, $@"<invoke method=""quavarelUpload""><quavarelUploadRequest>
  <endPoint>https://localhost:{port}/import.asmx</endPoint><userName>u1</userName><password>{password}</password>
  <administrationCode>ADM1</administrationCode><fileName>{file}</fileName>
</quavarelUploadRequest></invoke>").Response;
            // The expected copy sits in a subfolder named after administrationCode, ADM1 here, as
            // upload-1.txt. The path is returned even when nothing was stored, so the fault test
            // can check that it is absent.
            return (file, Path.Combine(received, "ADM1", "upload-1.txt"));
        }

        [Fact]
        public void FileArrivesUnderTheAdministrationCode()
        {
            var (file, stored) = Upload("p1", out var response);
            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal("Upload succeeded", (string)response.Element("resultMessage"));
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(stored));
        }

        [Fact]
        public void WrongPasswordReportsTheServiceFault()
        {
            var (file, stored) = Upload("wrong", out var response);
            Assert.Equal("error", (string)response.Attribute("result"));
            // The fault message names the full local path of the data file together with the
            // service's own text.
            Assert.Equal($"QUAVARELUpload Error: Error uploading file data: {file}. Message: Invalid user name or password", (string)response.Element("resultMessage"));
            Assert.False(File.Exists(stored));
        }
    }
}
