/*
 * Creates a self-signed certificate with an exportable 4096-bit key through CryptContext. It
 * writes that certificate, including its private key, to a password-protected PFX file. The
 * context is opened before the certificate is created and disposed only after the file has been
 * written.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Pluralsight.Crypto;
using System;

namespace galvotor.Digipoort.Core.Security.Cryptography
{
    /// <summary>
    /// Generates self-signed certificates and saves them as PFX files.
    /// </summary>
    public class CertificateGenerator
    {
        public static void GenSelfSignedCert(string filename, string password, string subject)
        {
            using (var ctx =new CryptContext())
            {
                ctx.Open();
                var cert = ctx.CreateSelfSignedCertificate(
                    new SelfSignedCertProperties
                    {
                        IsPrivateKeyExportable = true,
                        KeyBitLength = 4096,
                        Name = new X500DistinguishedName("cn=" + subject),
                        ValidFrom = DateTime.Today.AddDays(-1),
                        ValidTo = DateTime.Today.AddYears(100)
                    });

                SaveCertPfx(cert, filename, password);
            }
        }

        #region SaveCert PFX
        private static void SaveCertPfx(X509Certificate2 cert, string filename, string password)
        {
            // Create PFX (PKCS #12) with private key
            if (cert != null)
            {
                // File.Create replaces any existing file at that path. A null certificate writes
                // nothing at all.
                using (var fs = File.Create(filename))
                {
                    var bytes = cert.Export(X509ContentType.Pfx, password);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }
            }
        }
        #endregion
    }
}
