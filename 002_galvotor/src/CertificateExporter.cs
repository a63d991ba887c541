/*
 * Creates a self-signed certificate with an exportable 4096-bit key through a CertificateAuthority
 * and saves it, key included, as a password-protected PFX file. CreatePfxFile sets the subject to
 * CN=commonName and the validity from the start of the previous day for 100 years. It then hands
 * the certificate to ExportToFile, which writes nothing when given null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

public sealed class CertificateExporter
{
    public static void CreatePfxFile(string pfxFile, string password, string commonName)
    {
        using (CertificateAuthority authority = new CertificateAuthority())
        {
            authority.Open();
            CertificateOptions options = new CertificateOptions();

            options.Exportable(true);
            options.KeySize(4096);
            options.Subject(new X500DistinguishedName("CN=" + commonName));
            options.NotBefore(DateTime.Today.AddDays(-1));
            options.NotAfter(DateTime.Today.AddYears(100));

            ExportToFile(authority.CreateSelfSignedCertificate(options), pfxFile, password);
        }
    }

    private static void ExportToFile(X509Certificate2 cert, string certFile, string password)
    {
        if (cert == null)
          return;

        // File.Create overwrites any existing file at that path.
        using (Stream certFileStream = File.Create(certFile))
        {
            var certData = cert.Export(X509ContentType.Pfx, password);
            certFileStream.Write(certData, 0, certData.Length);
            certFileStream.Close();
        }
    }
}
