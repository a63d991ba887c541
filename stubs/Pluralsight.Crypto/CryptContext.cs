// Stand-in for Pluralsight.Crypto's CryptContext and SelfSignedCertProperties (a Windows CryptoAPI
// wrapper that cannot run on Linux). Only what CertificateGenerator calls: the self-signed
// certificate is made with Mono.Security (X509CertificateBuilder, PKCS12) and carries its RSA private key.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Mono.Security.X509;

namespace Pluralsight.Crypto
{
    public class SelfSignedCertProperties
    {
        public bool IsPrivateKeyExportable { get; set; }
        public int KeyBitLength { get; set; }
        public X500DistinguishedName Name { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
    }

    public class CryptContext : IDisposable
    {
        bool open;

        public void Open()
        {
            open = true;
        }

        public X509Certificate2 CreateSelfSignedCertificate(SelfSignedCertProperties properties)
        {
            if (!open)
                throw new InvalidOperationException("CryptContext is not open");
            var key = new RSACryptoServiceProvider(properties.KeyBitLength);
            var serial = Guid.NewGuid().ToByteArray();
            serial[0] &= 0x7f;
            var builder = new X509CertificateBuilder(3)
            {
                SerialNumber = serial,
                IssuerName = properties.Name.Name,
                SubjectName = properties.Name.Name,
                NotBefore = properties.ValidFrom,
                NotAfter = properties.ValidTo,
                SubjectPublicKey = key,
                Hash = "SHA256"
            };
            // Mono's X509Certificate2 takes no key after it is made, so certificate and key come in as a PKCS #12.
            string password = Guid.NewGuid().ToString("N");
            var pkcs12 = new PKCS12 { Password = password };
            pkcs12.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(key)));
            pkcs12.AddPkcs8ShroudedKeyBag(key);
            var flags = properties.IsPrivateKeyExportable ? X509KeyStorageFlags.Exportable : X509KeyStorageFlags.DefaultKeySet;
            return new X509Certificate2(pkcs12.GetBytes(), password, flags);
        }

        public void Dispose()
        {
            open = false;
        }
    }
}
