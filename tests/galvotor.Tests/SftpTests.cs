/*
 * Tests SFTP uploads against a local OpenSSH server. Through IClassFixture, SftpServer starts one
 * sshd shared by all tests of the class, with a fresh host key and a config built from the stubs
 * template. It exposes the port and the home folder of LocalUser. UploadRequest builds the request
 * with the password put through Encode, and the tests read what the server wrote straight from
 * that home folder on the local disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>An OpenSSH sshd on 127.0.0.1 (config: stubs/sshd_config) with its own ed25519 host key, serving SFTP to LocalUser.</summary>
    public sealed class SftpServer : IDisposable
    {
        /// <summary>
        /// Remote file names point into Home, so uploaded files can be read back directly from
        /// disk.
        /// </summary>
        public readonly string Home;
        public readonly int Port = StandIns.FreePort();
        readonly StandIns.Server server;

        public SftpServer()
        {
            string folder = StandIns.NewFolder("sftp");
            Home = LocalUser.Make(Path.Combine(folder, "home"));
            string conf = Path.Combine(folder, "sshd_config");
            // A new ed25519 host key without passphrase is made in the fixture folder, the same
            // folder that replaces @DIR@ in the config.
            StandIns.Run("ssh-keygen", "-q -t ed25519 -N \"\" -f " + Path.Combine(folder, "host_ed25519"));
            // sshd refuses to start while this privilege-separation directory is missing;
            // CreateDirectory does nothing when the directory already exists.
            Directory.CreateDirectory("/run/sshd");
            File.WriteAllText(conf, File.ReadAllText(Path.Combine(StandIns.Stubs, "sshd_config")).Replace("@DIR@", folder).Replace("@PORT@", Port.ToString()));
            // -D keeps sshd in the foreground and -e sends its log to standard error, so the
            // started process is the server itself and ends on Dispose.
            server = StandIns.Start("/usr/sbin/sshd", "-D -e -f " + conf, Port);
        }

        public void Dispose() => server.Dispose();
    }

    public class SftpTests : IClassFixture<SftpServer>
    {
        readonly SftpServer sftp;
        public SftpTests(SftpServer sftp) { this.sftp = sftp; }

        /// <summary>The request's password form, in the order SftpRenciHelper.DecryptString undoes it:
        /// RC4 (the code's own), latin1 bytes to Base64, the character codes as a comma list, Base64 of UTF-8 twice.</summary>
        static string Encode(string password)
        {
            // RC4 is internal (and symmetric): reached by reflection so that its key stays the code's own.
            var rc4Type = typeof(galvotor.Core.Net.Ftps.FtpsHelper).Assembly.GetType("galvotor.Core.Security.Cryptography.RC4", true);
            // The type lookup passes true, so a missing class throws at once. Decrypt applied to
            // the plain password gives the RC4 text that the later steps encode.
            string rc4 = (string)rc4Type.GetMethod("Decrypt").Invoke(null, new object[] { password });
            // Each character of the Base64 text becomes its code; for example, Base64 text QQ==
            // would become 81,81,61,61.
            string codes = string.Join(",", Convert.ToBase64String(Encoding.GetEncoding("latin1").GetBytes(rc4)).Select(c => ((int)c).ToString()));
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(codes))));
        }

        string UploadRequest(string folder, string password, params string[] names)
        {
            // One file element per name, each sent from the test folder to the same name in the
            // server user's home.
            string files = string.Concat(names.Select(n => $"<file><sourceFileName>{Path.Combine(folder, n)}</sourceFileName><remoteFileName>{Path.Combine(sftp.Home, n)}</remoteFileName></file>"));
            return $@"<invoke method=""sftpRenciUpload""><sftpRenciUploadRequest><hostName>127.0.0.1</hostName><portNumber>{sftp.Port}</portNumber>
<userName>{LocalUser.Name}</userName><password>{Encode(password)}</password><files>{files}</files></sftpRenciUploadRequest></invoke>";
        }

        [Fact]
        public void SftpRenciUpload_PutsEachFileOnTheServer()
        {
            string folder = StandIns.NewFolder("sftpUpload");
            File.WriteAllText(Path.Combine(folder, "s1.txt"), "first file\r\n");
            File.WriteAllText(Path.Combine(folder, "s2.txt"), "second file");

            // Both files go in a single request, so the upload handles more than one file per
            // session.
            var (exitCode, response) = Dispatch.Run(folder, UploadRequest(folder, LocalUser.Password, "s1.txt", "s2.txt"));

            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal(0, exitCode);
            Assert.Equal("first file\r\n", File.ReadAllText(Path.Combine(sftp.Home, "s1.txt")));
            Assert.Equal("second file", File.ReadAllText(Path.Combine(sftp.Home, "s2.txt")));
        }

        [Fact]
        public void SftpRenciUpload_WithAWrongPassword_ReportsTheRefusedSignIn()
        {
            string folder = StandIns.NewFolder("sftpWrongPassword");
            File.WriteAllText(Path.Combine(folder, "refused.txt"), "x");

            // Everything except the password matches the success test, so only the sign-in can
            // fail.
            var (exitCode, response) = Dispatch.Run(folder, UploadRequest(folder, "not-" + LocalUser.Password, "refused.txt"));

            Assert.Equal("error", (string)response.Attribute("result"));
            Assert.Equal(1, exitCode);
            Assert.Contains("SshAuthenticationException", (string)response.Element("resultMessage"));
            // The refused sign-in must leave no file, not even an empty one.
            Assert.False(File.Exists(Path.Combine(sftp.Home, "refused.txt")));
        }
    }
}
