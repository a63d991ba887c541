/*
 * Checks the factoring upload of a debtor file and an open-item file over both routes: the SOAP
 * route for a localhost endpoint and the REST route for the production API host. xUnit builds a
 * new instance for every test, so the constructor starts a fresh server on port 443 and writes the
 * two input files. Dispose stops that server so the next test can bind the port again. Upload
 * builds the request, and AssertBothFilesArrived checks the exit code, the stored text and the
 * route the server logged.
 */
using System;
using System.IO;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>RaboFactoring_UploadFiles against stubs/rabo_upload.py on port 443, so that the addresses name no port
    /// (client certificate required on the SOAP route; the REST route takes the production client id that the code
    /// sends to api.rabobank.nl).</summary>
    public sealed class RaboFactoringTests : IDisposable
    {
        readonly string folder = StandIns.NewFolder("rabo"), received;
        readonly StandIns.Server server;

        public RaboFactoringTests()
        {
            // The stand-in trusts the client certificate embedded in the dispatcher.
            string p12 = Path.Combine(StandIns.RepoRoot, "002_galvotor/src/galvotor/Webservices/RaboFactoring/UploadGalvoTorFile/cert/galvotor Collector_2021.03.30-2024.03.30.p12");
            string clientCrt = Path.Combine(folder, "client.crt");
            // Only the certificate is written out (-nokeys); it is handed to the server as its
            // client CA, so the server accepts the client certificate the dispatcher presents.
            StandIns.Run("openssl", "pkcs12 -in \"" + p12 + "\" -nokeys -passin \"pass:<certificate-2021-2024-password>\" -out " + clientCrt);
            // FullName gives the absolute path, which both the server arguments and the later file
            // checks use.
            received = Directory.CreateDirectory(Path.Combine(folder, "received")).FullName;
            server = StandIns.StartPython("rabo_upload.py", string.Format("--port {0} --cert {1} --key {2} --client-ca {3} --client-id \"<client-id-2021-2024-production>\" --out {4}",
                443, StandIns.ServerCert, StandIns.ServerKey, clientCrt, received), 443);
            File.WriteAllText(Path.Combine(folder, "debtors.csv"), "1000;Acme BV;Utrecht\n");
            File.WriteAllText(Path.Combine(folder, "openitems.csv"), "1000;F-17;250.00\n");
        }

        public void Dispose() => server.Dispose();

        (int ExitCode, System.Xml.Linq.XElement Response) Upload(string endPoint, string debtorFile = "debtors.csv")
        {
            // Path and name of the debtor file are sent separately and only the debtor file
            // varies. A name that does not exist in folder still goes into the request unchanged,
            // which the missing-file test relies on.
            return Dispatch.Run(folder, "<invoke method=\"RaboFactoring_UploadFiles\"><RaboFactoring_UploadFilesRequest>"
                + "<endPoint>" + endPoint + "</endPoint>"
                + "<debtorFilePath>" + Path.Combine(folder, debtorFile) + "</debtorFilePath><debtorFileName>" + debtorFile + "</debtorFileName>"
                + "<debtorOpenItemFilePath>" + Path.Combine(folder, "openitems.csv") + "</debtorOpenItemFilePath><debtorOpenItemFileName>openitems.csv</debtorOpenItemFileName>"
                + "<certificateStore>0</certificateStore><temporaryCertificateLocation/></RaboFactoring_UploadFilesRequest></invoke>");
        }

        void AssertBothFilesArrived((int ExitCode, System.Xml.Linq.XElement Response) r, string route)
        {
            // The whole response is the failure message, so a failed run shows what the dispatcher
            // reported.
            Assert.True(r.ExitCode == 0, r.Response.ToString());
            Assert.Equal("Upload OK", (string)r.Response.Element("resultMessage"));
            Assert.Equal("1000;Acme BV;Utrecht\n", File.ReadAllText(Path.Combine(received, "debtors.csv")));
            Assert.Equal("1000;F-17;250.00\n", File.ReadAllText(Path.Combine(received, "openitems.csv")));
            // Both routes store the same content, so only the server's log line tells the SOAP and
            // REST cases apart.
            Assert.Contains("stored debtors.csv via " + route, server.Output());
        }

        [Fact]
        public void SoapServiceReceivesBothFiles()
        {
            AssertBothFilesArrived(Upload("https://localhost/fs/factoring/uploadGalvoTorFile/v10"), "SOAP");
        }

        [Fact]
        public void RabobankApiHostGoesTheRestRoute()
        {
            AssertBothFilesArrived(Upload("https://api.rabobank.nl/openapi/factoring/delivery/galvotor/uploads"), "REST");
        }

        [Fact]
        public void FileArrivesByteForByte()
        {
            // Under ISO-8859-1 each accented letter is one byte instead of UTF-8's two, so any
            // re-encoding on the way would change the stored bytes and fail the comparison.
            byte[] latin1 = System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes("1001;Café Noël;Zürich\n");
            File.WriteAllBytes(Path.Combine(folder, "latin1.csv"), latin1);
            var r = Upload("https://localhost/fs/factoring/uploadGalvoTorFile/v10", "latin1.csv");
            Assert.True(r.ExitCode == 0, r.Response.ToString());
            Assert.Equal(latin1, File.ReadAllBytes(Path.Combine(received, "latin1.csv")));
        }

        [Fact]
        public void MissingUploadFileIsAnError()
        {
            var r = Upload("https://api.rabobank.nl/openapi/factoring/delivery/galvotor/uploads", "absent.csv");
            Assert.Equal("error", (string)r.Response.Attribute("result"));
            Assert.Contains("Upload error", (string)r.Response.Element("resultMessage"));
            // Nothing at all arrives, not even openitems.csv, which does exist.
            Assert.Empty(Directory.GetFiles(received));
        }

        [Fact]
        public void UnauthorizedUploadIsAnErrorWithoutRetries()
        {
            // The sandbox host gets the sandbox client id, which this production API refuses with 401.
            var r = Upload("https://api-sandbox.rabobank.nl/openapi/sandbox/factoring/delivery/galvotor/uploads");
            // Exit code 1 comes with the error result; the message has one entry per file.
            Assert.Equal(1, r.ExitCode);
            Assert.Equal("error", (string)r.Response.Attribute("result"));
            string message = (string)r.Response.Element("resultMessage");
            // The sizes are the file lengths: 1000;Acme BV;Utrecht plus its newline is 4+1+7+1+7+1
            // = 21 bytes, and 1000;F-17;250.00 plus newline is 4+1+4+1+6+1 = 17.
            Assert.Contains("- file: debtors.csv [21 bytes] failed. Try 1. Status code: 401 Unauthorized.", message);
            Assert.Contains("- file: openitems.csv [17 bytes] failed. Try 1. Status code: 401 Unauthorized.", message);
            // Only Try 1 appears, so a 401 answer is not retried.
            Assert.DoesNotContain("Try 2", message);
            Assert.Empty(Directory.GetFiles(received));
        }
    }
}
