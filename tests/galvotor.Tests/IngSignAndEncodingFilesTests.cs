/*
 * Runs ING_SignAndEncodingFiles on two small XML exports, with a signing certificate made per test
 * by openssl, then opens the outputs with the .NET CMS classes. Each .sgn must be a SignedCms over
 * the exact file bytes by that certificate. Each .enc must be an EnvelopedCms around the .sgn
 * bytes that the key in Ing decrypts. A wrong password must give the export error and write no
 * .sgn. SignAndEncode makes the certificate and sends the request, and ExportFiles writes the
 * inputs.
 */
using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>
    /// ING_SignAndEncodingFiles: each file is signed with the request's certificate (.sgn) and the signature
    /// encrypted to the embedded acceptance (COE) ING certificate (.enc); the embedded ones are self-made
    /// stand-ins; Data/ing_coe_standin.pfx (password "standin") holds the COE one with its private key.
    /// </summary>
    public class IngSignAndEncodingFilesTests
    {
        /// <summary>
        /// Loaded once for the class; its private key is what lets EnvelopedCms.Decrypt open the
        /// .enc files.
        /// </summary>
        static readonly X509Certificate2 Ing = new X509Certificate2(Path.Combine(StandIns.RepoRoot, "tests", "galvotor.Tests", "Data", "ing_coe_standin.pfx"), "standin");

        static XElement SignAndEncode(string folder, string password, params string[] files)
        {
            // openssl runs in the test folder, so sign.key, sign.crt and sign.pfx are created
            // there under relative names.
            StandIns.Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=galvotor-test-signer -keyout sign.key -out sign.crt", folder);
            // The .pfx is protected with SHA1-3DES and a SHA-1 MAC rather than openssl's defaults.
            // Its export password is fixed, and the success test passes the same one.
            StandIns.Run("openssl", "pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -passout pass:test123 -inkey sign.key -in sign.crt -out sign.pfx", folder);
            // The password is sent base64-encoded twice: "ab" gives "YWI=", and the UTF-8 bytes of
            // "YWI=" give "WVdJPQ==".
            string twiceBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(password))));
            // Only the response element is returned, and the exit code is dropped.
            return Dispatch.Run(folder, $@"<invoke method=""ING_SignAndEncodingFiles""><ING_SignAndEncodingFilesRequest>
  <IngFileCreationType>2</IngFileCreationType><ExportFiles>{string.Join(";", files)}</ExportFiles>
  <DataSigningCertificateFile>{Path.Combine(folder, "sign.pfx")}</DataSigningCertificateFile>
  <DataSigningCertificateFilePassword>{twiceBase64}</DataSigningCertificateFilePassword>
</ING_SignAndEncodingFilesRequest></invoke>").Response;
        }

        static string[] ExportFiles(string folder)
        {
            string a = Path.Combine(folder, "a.xml"), b = Path.Combine(folder, "b.xml");
            File.WriteAllText(a, "<Document><PmtInf>1</PmtInf></Document>\n");
            File.WriteAllText(b, "<Document><PmtInf>2</PmtInf></Document>\n");
            return new[] { a, b };
        }

        [Fact]
        public void EachFileIsSignedAndEncryptedToIng()
        {
            string folder = StandIns.NewFolder("ing");
            string[] files = ExportFiles(folder);
            XElement response = SignAndEncode(folder, "test123", files);
            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal("Export OK", (string)response.Element("resultMessage"));
            var signer = new X509Certificate2(Path.Combine(folder, "sign.crt"));
            foreach (string file in files)
            {
                var signed = new SignedCms();
                signed.Decode(File.ReadAllBytes(file + ".sgn"));
                // true checks the signature alone and not the signer's chain, which a self-signed
                // certificate would not pass.
                signed.CheckSignature(new X509Certificate2Collection(signer), true);
                Assert.Equal(signer.Thumbprint, signed.SignerInfos[0].Certificate.Thumbprint);
                // The content is attached, so the .sgn carries the file bytes themselves.
                Assert.Equal(File.ReadAllBytes(file), signed.ContentInfo.Content);
                var enveloped = new EnvelopedCms();
                enveloped.Decode(File.ReadAllBytes(file + ".enc"));
                enveloped.Decrypt(new X509Certificate2Collection(Ing));
                Assert.Equal(File.ReadAllBytes(file + ".sgn"), enveloped.ContentInfo.Content);
            }
        }

        [Fact]
        public void WrongCertificatePasswordGivesTheExportError()
        {
            string folder = StandIns.NewFolder("ing");
            string[] files = ExportFiles(folder);
            XElement response = SignAndEncode(folder, "wrong", files);
            Assert.Equal("error", (string)response.Attribute("result"));
            // The message starts with a bracketed prefix, then the export error and the exception
            // type; the rest of the text is not checked.
            Assert.Matches(@"^\[[^\]]*\] Export error: System\.Security\.Cryptography\.CryptographicException", (string)response.Element("resultMessage"));
            // No .sgn exists for the first file, so the failure came before any signed output was
            // written.
            Assert.False(File.Exists(files[0] + ".sgn"));
        }
    }
}
