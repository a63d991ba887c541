using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>
    /// MaxCredibleUpload: the client certificate comes from Mono's CurrentUser/My store, the WSDL from
    /// http://www.maxcredible.com (127.0.0.1 in /etc/hosts, port 80) and the chunks go to the HTTPS
    /// XMLBatchReceive of the stand-in (stubs/maxcredible_invoer.py), which requires that certificate.
    /// Data/maxcredible_client.pfx (password "client") is a fixed one: Mono's store loses the private key of
    /// some keys (a key number with a leading zero byte), so a key made anew each run would fail now and then.
    /// </summary>
    public class MaxCredibleUploadTests
    {
        static readonly string ClientPfx = Path.Combine(StandIns.RepoRoot, "tests", "galvotor.Tests", "Data", "maxcredible_client.pfx");
        static readonly string ClientCrt = Path.ChangeExtension(ClientPfx, ".crt");

        static XElement Upload(string folder, string received, params string[] chunks)
        {
            string export = Directory.CreateDirectory(Path.Combine(folder, "export")).FullName;
            for (int i = 0; i < chunks.Length; i++)
                File.WriteAllText(Path.Combine(export, $"Invoices Chunk{i + 1}.xml"), chunks[i]);
            StandIns.Run("certmgr", $"-add -c -p client My {ClientPfx}");
            // cert-sync makes the trusted list the file's certificates (it drops the others): trust the server's with it.
            File.WriteAllText(Path.Combine(folder, "trust.crt"), File.ReadAllText(StandIns.ServerCert) + File.ReadAllText(ClientCrt));
            StandIns.Run("cert-sync", "--quiet --user trust.crt", folder);
            int port = StandIns.FreePort();
            using (StandIns.StartPython("maxcredible_invoer.py", $"--wsdl-port 80 --port {port} --cert {StandIns.ServerCert} --key {StandIns.ServerKey} --client-ca {ClientCrt} --user u1 --password p1 --folder {received}", 80))
                return Dispatch.Run(folder, $@"<invoke method=""MaxCredibleUpload""><MaxCredibleUploadRequest>
  <userName>u1</userName><password>p1</password><certificateName>maxcredible-test-client</certificateName>
  <exportDirectory>{export}</exportDirectory><batchName>B1</batchName><serverId>1</serverId>
</MaxCredibleUploadRequest></invoke>").Response;
        }

        [Fact]
        public void ChunksArriveAtTheService()
        {
            string folder = StandIns.NewFolder("maxcredible"), received = Path.Combine(folder, "received");
            string[] chunks = { "<Invoices>\n  <Invoice nr=\"1\"/>\n</Invoices>", "<Invoices><Invoice nr=\"2\">é</Invoice></Invoices>" };
            XElement response = Upload(folder, received, chunks);
            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal("u1", (string)response.Attribute("user"));
            Assert.Equal(chunks, Directory.GetFiles(Path.Combine(received, "B1")).Select(File.ReadAllText).OrderBy(c => c, StringComparer.Ordinal));
        }

        [Fact]
        public void RejectedBatchGivesTheRejection()
        {
            string folder = StandIns.NewFolder("maxcredible"), received = Path.Combine(folder, "received");
            XElement response = Upload(folder, received, "<Invoices><Invoice>");
            Assert.Equal("error", (string)response.Attribute("result"));
            Assert.StartsWith("<Rejected>Batch is not well-formed XML: ", (string)response.Element("resultMessage"));
            Assert.False(Directory.Exists(Path.Combine(received, "B1")));
        }
    }
}
