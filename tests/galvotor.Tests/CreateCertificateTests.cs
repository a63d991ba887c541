/*
 * Checks CreateCertificate through Dispatch.Run, with each test in its own folder. A valid target
 * yields a .pfx and a .cer of the same certificate. An uppercase .PFX extension still gets its
 * .cer beside it. A folder that does not exist yields an error and exit code 1. Request fixes the
 * subject, alias and password, so only the .pfx path varies.
 */
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>CreateCertificate: a self-signed RSA certificate as a password-protected .pfx with its key, and a .cer beside it.</summary>
    public class CreateCertificateTests
    {
        static string Request(string pfx) =>
            "<invoke method=\"CreateCertificate\"><CreateCertificateRequest><subject>galvotor test</subject><filepath>" + pfx
            + "</filepath><alias>test</alias><password>s3cret</password></CreateCertificateRequest></invoke>";

        [Fact]
        public void WritesPfxWithPrivateKeyAndCerOfTheSameCertificate()
        {
            string folder = StandIns.NewFolder("cert");
            var (exitCode, response) = Dispatch.Run(folder, Request(Path.Combine(folder, "galvotor.pfx")));

            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal(0, exitCode);
            var pfx = new X509Certificate2(Path.Combine(folder, "galvotor.pfx"), "s3cret");
            var cer = new X509Certificate2(Path.Combine(folder, "galvotor.cer"));
            // Equal thumbprints show that the .cer holds the same certificate as the .pfx.
            Assert.Equal(pfx.Thumbprint, cer.Thumbprint);
            Assert.Equal("CN=galvotor test", cer.Subject);
            // An issuer equal to the subject is what makes the certificate self-signed.
            Assert.Equal(cer.Subject, cer.Issuer);
            // The key is expected to be 4096-bit RSA.
            Assert.Equal(4096, cer.PublicKey.Key.KeySize);
            // The .cer carries only the public part.
            Assert.False(cer.HasPrivateKey);
            // The key in the .pfx belongs to the certificate: what it signs, the .cer verifies.
            byte[] data = Encoding.UTF8.GetBytes("galvotor");
            byte[] signature = ((RSACryptoServiceProvider)pfx.PrivateKey).SignData(data, "SHA256");
            Assert.True(((RSACryptoServiceProvider)cer.PublicKey.Key).VerifyData(data, "SHA256", signature));
        }

        [Fact]
        public void UppercasePfxExtensionKeepsThePfxBesideTheCer()
        {
            string folder = StandIns.NewFolder("cert");
            var (exitCode, response) = Dispatch.Run(folder, Request(Path.Combine(folder, "galvotor.PFX")));

            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.True(new X509Certificate2(Path.Combine(folder, "galvotor.PFX"), "s3cret").HasPrivateKey);
            // The .cer name is the .pfx path with its extension replaced by lowercase .cer, so
            // galvotor.PFX gives galvotor.cer.
            Assert.True(File.Exists(Path.Combine(folder, "galvotor.cer")));
        }

        [Fact]
        public void UnwritableTargetGivesError()
        {
            string folder = StandIns.NewFolder("cert");
            var (exitCode, response) = Dispatch.Run(folder, Request(Path.Combine(folder, "missing", "galvotor.pfx")));

            Assert.Equal("error", (string)response.Attribute("result"));
            Assert.Equal(1, exitCode);
            // The message is the progress text followed directly by the failure text, with no
            // separator between them.
            Assert.Equal("Creating self signed certificate (pfx)...Cannot save generated certificate (pfx)", (string)response.Element("resultMessage"));
        }
    }
}
