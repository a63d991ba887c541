/*
 * Creates a self-signed certificate with an exportable 4096-bit key through a CryptContext and
 * saves it as a password-protected PFX file at the given path.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Pluralsight.Crypto;

public sealed class CertificateExporter
{
	public static void CreateSelfSignedPfx(string pfxPath, string password, string commonName)
	{
		CryptContext context = new CryptContext();
		try
		{
			context.Open();
			CertificateRequestOptions options = new CertificateRequestOptions();
			options.SetExportable(true);
			options.SetKeySize(4096);
			options.SetSubject(new X500DistinguishedName("CN=" + commonName));
			// Validity runs from yesterday's date to 100 years after today, so a certificate made
			// today is already valid.
			options.SetValidFrom(DateTime.Today.AddDays(-1.0));
			options.SetValidTo(DateTime.Today.AddYears(100));
			// A null certificate from CreateSelfSignedCertificate writes no file at all.
			WritePfx(context.CreateSelfSignedCertificate(options), pfxPath, password);
		}
		finally
		{
			// Runs even when Open or certificate creation throws, so the context is always
			// released.
			context.Dispose();
		}
	}

	private static void WritePfx(X509Certificate2 certificate, string path, string password)
	{
		if (certificate == null)
		{
			return;
		}
		using (Stream stream = File.Create(path))
		{
			byte[] data = certificate.Export(X509ContentType.Pfx, password);
			stream.Write(data, 0, data.Length);
			stream.Close();
		}
	}
}
