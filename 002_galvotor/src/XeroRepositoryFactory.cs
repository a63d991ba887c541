/*
 * Builds a XeroApi Repository over a private-application session signed with a certificate loaded
 * from a password-protected file; session messages go to a DebugMessageLogger, and the consumer
 * key is passed through unchanged.
 */
using System.Security.Cryptography.X509Certificates;
using DevDefined.OAuth.Logging;
using XeroApi;
using XeroApi.OAuth;

internal sealed class XeroRepositoryFactory
{
    public XeroRepositoryFactory()
    {
    }

    public static Repository CreateRepository(string consumerKey, string certificateFile, string certificatePassword)
    {
        X509Certificate2 certificate = new X509Certificate2(certificateFile, certificatePassword);
        XeroApiPrivateSession session = new XeroApiPrivateSession(StringLookup.Lookup(795543909), consumerKey, certificate);
        session.MessageLogger = new DebugMessageLogger();
        return new Repository(session);
    }
}
