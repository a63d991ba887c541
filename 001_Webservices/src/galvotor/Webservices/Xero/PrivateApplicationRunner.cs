/*
 * Builds a XeroApi Repository for a private application: the certificate file is opened with its
 * password and given, with the key, to a session for the Xero API.
 */
using System.Security.Cryptography.X509Certificates;

using DevDefined.OAuth.Logging;
using XeroApi;
using XeroApi.OAuth;

namespace galvotor.Webservices.Xero
{
    internal sealed class PrivateApplicationRunner
    {
        public PrivateApplicationRunner()
        {
        }
        /// <summary>
        /// Static, so callers need no instance; a wrong path or password makes the certificate
        /// constructor throw before any session exists.
        /// </summary>
        public static Repository CreateRepository(string key, string certificatePath, string certificatePassword)
        {
            X509Certificate2 cert = new X509Certificate2(certificatePath, certificatePassword);
            XeroApiPrivateSession session = new XeroApiPrivateSession("https://api.xero.com", key, cert);
            session.MessageLogger = new DebugMessageLogger();
            return new Repository(session);
        }
    }
}
