/*
 * FtpsServer is a class fixture. It prepares the local user with its home in a fresh folder, makes
 * a self-signed certificate with openssl, fills in the vsftpd.conf template (folder, port and ten
 * passive ports) and starts vsftpd. HostKey is that certificate's thumbprint, which requests send
 * to have the server accepted. LocalUser runs useradd, usermod and chpasswd through sh, so the
 * user exists with the known password and the given home. FtpsTests shares one server across
 * uploads of text and binary files, an upload with a wrong host key, and a directory listing, each
 * checked against the files in Home.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>
    /// A vsftpd with explicit TLS on 127.0.0.1 (config: stubs/vsftpd.conf), for LocalUser, whose home is in the
    /// fixture's folder. Its certificate is made here and trusted by no one, so only the request's hostKey lets it in.
    /// </summary>
    public sealed class FtpsServer : IDisposable
    {
        public readonly string Home, HostKey;
        public readonly int Port = StandIns.FreePort();
        readonly StandIns.Server server;

        public FtpsServer()
        {
            string folder = StandIns.NewFolder("ftps");
            Home = LocalUser.Make(Path.Combine(folder, "home"));
            string crt = Path.Combine(folder, "ftp.crt"), key = Path.Combine(folder, "ftp.key"), conf = Path.Combine(folder, "vsftpd.conf");
            // -nodes writes the key unencrypted, so vsftpd can read it without a passphrase.
            StandIns.Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=ftps-test -keyout " + key + " -out " + crt);
            // Thumbprint is the certificate's SHA-1 hash in upper-case hex, the form that hostKey
            // is sent in.
            HostKey = new X509Certificate2(crt).Thumbprint;
            Directory.CreateDirectory("/var/run/vsftpd/empty");
            // The passive range is the free port found here and the nine ports after it; only the
            // first one is checked for being free.
            int pasv = StandIns.FreePort();
            File.WriteAllText(conf, File.ReadAllText(Path.Combine(StandIns.Stubs, "vsftpd.conf")).Replace("@DIR@", folder)
                .Replace("@PORT@", Port.ToString()).Replace("@PASV_MIN@", pasv.ToString()).Replace("@PASV_MAX@", (pasv + 9).ToString()));
            server = StandIns.Start("/usr/sbin/vsftpd", conf, Port);
        }

        public void Dispose() => server.Dispose();
    }

    /// <summary>The local user that the FTPS and SFTP servers sign in (made once, idempotent; needs root).</summary>
    static class LocalUser
    {
        public const string Name = "galvotor", Password = "Gt-test-9481";

        /// <summary>Makes the user if missing, sets its password and points its home at the folder.</summary>
        public static string Make(string home)
        {
            Directory.CreateDirectory(home);
            // id -u tests whether the user exists, and useradd (-M: no home created, shell
            // /bin/sh) runs only when it does not. usermod, chown and chpasswd run every time, so
            // the home follows the latest folder and the password is set again.
            StandIns.Run("sh", $"-c \"id -u {Name} >/dev/null 2>&1 || useradd -M -s /bin/sh {Name}; usermod -d {home} {Name} && chown {Name} {home} && echo {Name}:{Password} | chpasswd\"");
            return home;
        }
    }

    public class FtpsTests : IClassFixture<FtpsServer>
    {
        readonly FtpsServer ftp;
        public FtpsTests(FtpsServer ftp) { this.ftp = ftp; }

        string UploadRequest(string folder, string hostKey, params string[] names)
        {
            // Each file goes to the server root under its own name, read from its full local path.
            string files = string.Concat(names.Select(n => $"<file><sourceFileName>{Path.Combine(folder, n)}</sourceFileName><remoteFileName>ftp://127.0.0.1:{ftp.Port}/{n}</remoteFileName></file>"));
            return $@"<invoke method=""ftpsUpload""><ftpsUploadRequest><host>ftp://127.0.0.1:{ftp.Port}/</host>
<userName>{LocalUser.Name}</userName><password>{LocalUser.Password}</password><hostKey>{hostKey}</hostKey><files>{files}</files></ftpsUploadRequest></invoke>";
        }

        [Fact]
        public void FtpsUpload_PutsEachFileOnTheServer()
        {
            string folder = StandIns.NewFolder("ftpsUpload");
            File.WriteAllText(Path.Combine(folder, "up1.txt"), "first file\r\n");
            File.WriteAllText(Path.Combine(folder, "up2.txt"), "second file");

            var (exitCode, response) = Dispatch.Run(folder, UploadRequest(folder, ftp.HostKey, "up1.txt", "up2.txt"));

            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal(0, exitCode);
            // The user attribute echoes the host key that was accepted.
            Assert.Equal("hostKey=" + ftp.HostKey, (string)response.Attribute("user"));
            // The CRLF survives, so the upload keeps the bytes as sent.
            Assert.Equal("first file\r\n", File.ReadAllText(Path.Combine(ftp.Home, "up1.txt")));
            Assert.Equal("second file", File.ReadAllText(Path.Combine(ftp.Home, "up2.txt")));
        }

        [Fact]
        public void FtpsUpload_KeepsTheBytesOfABinaryFile()
        {
            string folder = StandIns.NewFolder("ftpsBinary");
            // Every byte value from 0 to 255, so any text-mode change to the bytes would show.
            byte[] bytes = Enumerable.Range(0, 256).Select(b => (byte)b).ToArray();
            File.WriteAllBytes(Path.Combine(folder, "data.bin"), bytes);

            var (exitCode, response) = Dispatch.Run(folder, UploadRequest(folder, ftp.HostKey, "data.bin"));

            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(ftp.Home, "data.bin")));
        }

        [Fact]
        public void FtpsUpload_WithAWrongHostKey_RefusesTheServerAndUploadsNothing()
        {
            string folder = StandIns.NewFolder("ftpsWrongKey");
            File.WriteAllText(Path.Combine(folder, "refused.txt"), "x");
            string wrongKey = new string('0', 40);
            // An unknown certificate goes to a Yes/No dialog; with no display it cannot open and the certificate is refused.
            string display = Environment.GetEnvironmentVariable("DISPLAY");
            // DISPLAY is process-wide, so the old value is put back in finally for the tests that
            // follow.
            Environment.SetEnvironmentVariable("DISPLAY", null);
            try
            {
                var (exitCode, response) = Dispatch.Run(folder, UploadRequest(folder, wrongKey, "refused.txt"));

                Assert.Equal("error", (string)response.Attribute("result"));
                Assert.Equal(1, exitCode);
                // Nothing reached the home, so no transfer took place.
                Assert.False(File.Exists(Path.Combine(ftp.Home, "refused.txt")));
            }
            finally { Environment.SetEnvironmentVariable("DISPLAY", display); }
        }

        [Fact]
        public void FtpsListDirectory_ReturnsTheNamesInTheDirectory()
        {
            // The files are written straight into the home on disk, not over FTP, so the listing
            // must show exactly these two.
            string listed = Directory.CreateDirectory(Path.Combine(ftp.Home, "listed")).FullName;
            File.WriteAllText(Path.Combine(listed, "one.xml"), "<a/>");
            File.WriteAllText(Path.Combine(listed, "two.xml"), "<b/>");
            string request = $@"<invoke method=""ftpsListDirectory""><ftpsListDirectoryRequest><host>ftp://127.0.0.1:{ftp.Port}/listed/</host>
<userName>{LocalUser.Name}</userName><password>{LocalUser.Password}</password><hostKey>{ftp.HostKey}</hostKey></ftpsListDirectoryRequest></invoke>";

            var (exitCode, response) = Dispatch.Run(StandIns.NewFolder("ftpsList"), request);

            Assert.Equal("ok", (string)response.Attribute("result"));
            Assert.Equal(0, exitCode);
            // The names are split on CR and LF and sorted, so the order and the line endings of
            // the listing do not matter.
            Assert.Equal(new[] { "one.xml", "two.xml" },
                ((string)response.Element("resultMessage")).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n));
        }
    }
}
