using System.Security.Cryptography.X509Certificates;
using Pluralsight.Crypto;

/// <summary>
/// Pluralsight.Crypto's CryptContext (the library CertificateGenerator uses), making a
/// self-signed certificate from CertificateOptions.
/// </summary>
internal sealed class CertificateAuthority : CryptContext
{
    public X509Certificate2 CreateSelfSignedCertificate(CertificateOptions options)
    {
        return CreateSelfSignedCertificate(new SelfSignedCertProperties
        {
            IsPrivateKeyExportable = options.Exportable(),
            KeyBitLength = options.KeySize(),
            Name = options.Subject(),
            ValidFrom = options.NotBefore(),
            ValidTo = options.NotAfter()
        });
    }

    // The library's DestroyKey: this context keeps no native key handles, so none is handed back.
    internal void DestroyKey(OwnedHandle key)
    {
    }
}
