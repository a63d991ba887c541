// Stand-in for XeroAPI.Net's private-application session (XeroApi.OAuth.XeroApiPrivateSession). It takes the
// consumer key and the RSA-SHA1 signing certificate as the real one does, but reads the organisation's records
// from XML files in the folder named by the environment variable XERO_DATA instead of calling the API.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using DevDefined.OAuth.Logging;

namespace XeroApi.OAuth
{
    public class XeroApiPrivateSession
    {
        readonly string baseUrl;
        readonly string dataFolder;

        public XeroApiPrivateSession(string baseUrl, string consumerKey, X509Certificate2 certificate)
        {
            // A private application signs every request with RSA-SHA1, so it needs the certificate's private key.
            if (!certificate.HasPrivateKey || !(certificate.PrivateKey is RSA))
                throw new CryptographicException("The certificate has no RSA private key to sign with: " + certificate.Subject);
            dataFolder = Environment.GetEnvironmentVariable("XERO_DATA");
            if (string.IsNullOrEmpty(dataFolder))
                throw new InvalidOperationException("XERO_DATA does not name the folder with the organisation's data");
            this.baseUrl = baseUrl;
        }

        public IMessageLogger MessageLogger { get; set; }

        /// <summary>The records of one endpoint, e.g. "Contacts" from Contacts.xml (root &lt;Contacts&gt;, one
        /// element per record named after its type). A missing file is an endpoint without records.</summary>
        internal List<T> Get<T>(string endpoint)
        {
            string file = Path.Combine(dataFolder, endpoint + ".xml");
            MessageLogger?.LogMessage("GET " + baseUrl + "/api.xro/2.0/" + endpoint, file);
            if (!File.Exists(file))
                return new List<T>();
            using (var stream = File.OpenRead(file))
                return (List<T>)new XmlSerializer(typeof(List<T>), new XmlRootAttribute(endpoint)).Deserialize(stream);
        }
    }
}
