/*
 * Signs and then encrypts export files as CMS messages for a connect environment chosen from XML
 * settings. The constructor reads the environment status, a semicolon-separated file list, and a
 * client certificate path with its password. For each file, Submit writes a signed copy beside it
 * and then an encrypted copy of that signed copy. Signing uses the client certificate file, while
 * encryption uses an embedded certificate picked by the environment. The outcome comes back as one
 * AlertMessage, with each step logged through FileLogger.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Linq;

internal sealed class InsideBusinessConnectSubmitter : IDisposable
{
    /// <summary>
    /// Default is kept when the status node matches neither looked-up value exactly, case included;
    /// Submit refuses to run in that case.
    /// </summary>
    public enum ConnectEnvironment
    {
        Default = 0,
        InsideBusinessConnectProduction = 1,
        InsideBusinessConnectAcceptance = 2
    }

    private ConnectEnvironment ACProductionActive;
    private FileLogger _log;
    private string ExportFiles = string.Empty;
    private string ClientCertFile = string.Empty;
    private string ClientCertPassword = string.Empty;

    public InsideBusinessConnectSubmitter(System.Xml.XmlDocument xml, FileLogger log)
    {
        _log = log;
        try
        {
            _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795585928));
            string XpathFullIBConnectInfo = StringLookup.Lookup(795585636);
            String Status = xml.SelectSingleNode(XpathFullIBConnectInfo + StringLookup.Lookup(795585587)).FirstChild.Value.ToString();
            if (Status == StringLookup.Lookup(795585580)) { ACProductionActive = ConnectEnvironment.InsideBusinessConnectProduction; }
            else if (Status == StringLookup.Lookup(795585556)) { ACProductionActive = ConnectEnvironment.InsideBusinessConnectAcceptance; }
            ExportFiles = xml.SelectSingleNode(XpathFullIBConnectInfo + StringLookup.Lookup(795585564)).FirstChild.Value;
            ClientCertFile = xml.SelectSingleNode(XpathFullIBConnectInfo + StringLookup.Lookup(795585777)).FirstChild.Value;
            string encodedPassword = xml.SelectSingleNode(XpathFullIBConnectInfo + StringLookup.Lookup(795585747)).FirstChild.Value;
            // The password is stored Base64-encoded twice: one decode yields UTF-8 Base64 text,
            // and the second yields the password kept in memory.
            this.ClientCertPassword = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(encodedPassword))));

            _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795585724));
        }
        catch (Exception ex)
        {
            _log.Log(StringLookup.Lookup(795585989), StringLookup.Lookup(795585689) + ex.ToString());
            // The error is logged and then rethrown as is, so a bad or missing setting stops
            // construction.
            throw;
        }
    }

    public IStatusReporter Submit()
    {
        X509Certificate2 EncryptionCertificate;
        IStatusReporter report = new AlertMessage();

        int CounterErrors = 0;
        string sOut = string.Empty;
        List<string> fileNames = new List<string>();
        // Split keeps empty entries, so a trailing or doubled ';' produces an empty name that
        // fails when that file is read.
        fileNames = ExportFiles.Split(';').ToList();

        _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586418) + ExportFiles);
        _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795586413), ACProductionActive));

        EncryptionCertificate = null;
        // The embedded certificate resource picks the recipient. With Default there is none, so an
        // error report is returned.
        switch (ACProductionActive)
        {
            case ConnectEnvironment.InsideBusinessConnectProduction:
                EncryptionCertificate = new X509Certificate2(Resources2.GetProductionCertificate());
                break;
            case ConnectEnvironment.InsideBusinessConnectAcceptance:
                EncryptionCertificate = new X509Certificate2(Resources2.GetAcceptanceCertificate());
                break;
            default:
                _log.Log(StringLookup.Lookup(795585989), StringLookup.Lookup(795586354));
                return new AlertMessage(Outcome.error, StringLookup.Lookup(795586354));
        }

        _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586326));
        _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795586549), EncryptionCertificate.Subject, EncryptionCertificate.NotAfter));
        _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586495) + ExportFiles + StringLookup.Lookup(795586460));
        try
        {
            foreach (String filename in fileNames)
            {
                try
                {
                    _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586438));
                    _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586152) + filename);
                    _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586139));
                    // The signed file is written beside the input, named after it plus a fixed
                    // suffix. The next step reads that file back, so the two calls must stay in
                    // this order.
                    CreateSignedMessageSingleCertificate(filename, filename + StringLookup.Lookup(795586124), ClientCertFile, ClientCertPassword);
                    _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586105));

                    _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586094) + filename + StringLookup.Lookup(795586050));
                    // Encryption wraps the signed bytes, not the original file, and writes them
                    // under a second suffix; both output files are overwritten if they already
                    // exist.
                    EncryptMessage(EncryptionCertificate, filename + StringLookup.Lookup(795586124), filename + StringLookup.Lookup(795586289));
                    _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586298));
                }
                catch (Exception ex)
                {
                    _log.Log(StringLookup.Lookup(795585989), StringLookup.Lookup(795586259) + ex.ToString());
                    CounterErrors++;
                    // Rethrowing stops the loop at the first failing file; files finished earlier
                    // keep their output, and the outer catch builds the error report.
                    throw;
                }
                _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586438));
            }

            if (CounterErrors > 0)
            {
                report = new AlertMessage(Outcome.error, sOut);
            }
            else
            {
                report = new AlertMessage(Outcome.Ok, StringLookup.Lookup(795586270));
            }
        }
        catch (Exception ex)
        {
            // The report carries ex.ToString(), so the full exception text, stack trace included,
            // reaches the caller.
            report = new AlertMessage(Outcome.error, StringLookup.Lookup(795586254) + ex.Source + StringLookup.Lookup(795586230) + ex.ToString());
        }
        return report;
    }

    // 1. Create the signed message
    private static void CreateSignedMessageSingleCertificate(string inputFile, string outputFile, string certificateFile, string certificatePw)
    {
        // The certificate file must hold the private key, opened with the given password, because
        // CmsSigner needs that key to compute the signature.
        X509Certificate2 signingCert = new X509Certificate2(certificateFile, certificatePw);

        /* SignedCms(ContentInfo contentInfo, Boolean detached)
         * If detached is false, then both the signature and the content are embedded in the message.
         */
        var signedCms = new SignedCms(new ContentInfo(File.ReadAllBytes(inputFile)), false);

        /* Instantiate a CmsSigner object that identifies
         * who will be signing the message.
        */
        var cmsSigner = new CmsSigner(signingCert);
        // EndCertOnly embeds just the signer's own certificate in the signed message, not its
        // chain.
        cmsSigner.IncludeOption = X509IncludeOption.EndCertOnly;
        cmsSigner.DigestAlgorithm = new Oid(StringLookup.Lookup(795586223));

        // Compute the signature
        signedCms.ComputeSignature(cmsSigner);

        // Encode the message
        byte[] encodedSignedCms = signedCms.Encode();

        // Encode yields the DER bytes of the whole message with the content included, so this file
        // replaces the plain file as the input to encryption.
        File.WriteAllBytes(outputFile, encodedSignedCms);
    }

    // 2. Encrypt the message
    private static void EncryptMessage(X509Certificate2 cert, string inputFile, string outputFile)
    {
        // Create Content info of the file that needs to be encrypted.
        EnvelopedCms envelopedCms = new EnvelopedCms(new ContentInfo(File.ReadAllBytes(inputFile)), new AlgorithmIdentifier(new Oid(StringLookup.Lookup(795586186))));
        // The recipient is identified by the embedded certificate's public key, so only the holder
        // of the matching private key can decrypt the output; the content cipher comes from the
        // looked-up OID above.
        CmsRecipient recipient = new CmsRecipient(cert);
        envelopedCms.Encrypt(recipient);

        byte[] encodedEncryptedCms = envelopedCms.Encode();

        File.WriteAllBytes(outputFile, encodedEncryptedCms);
    }

    public void Dispose()
    {
    }
}
