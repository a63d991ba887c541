/*
 * Reads an XML request, then signs and encrypts each listed file for ING. Each file is signed as
 * CMS SignedData with SHA-256, using a password-protected PFX. The signed result is then enveloped
 * with AES-256 for an ING certificate that is embedded as a resource; the production or acceptance
 * certificate is chosen by the request. For an input path the code writes path.sgn and path.enc
 * beside it. The constructor parses and validates every setting and throws on a bad request, so
 * SignAndEncodeFiles only runs on a fully initialised instance and returns a status response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using galvotor.Core;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using galvotor.Core.Security.Cryptography;
using galvotor.Digipoort.Core.ExtensionMethods;
using System.Security.Cryptography.Pkcs;
using System.IO;
using galvotor.Core.Diagostics.Logging;
using galvotor.Digipoort.Properties;
using System.Security.Cryptography;

namespace galvotor.Digipoort.Export.ING
{
    /// <summary>
    /// All settings are fixed in the constructor; SignAndEncodeFiles reads them and Dispose
    /// releases nothing.
    /// </summary>
    internal class EM_ING : IDisposable
    {
        private string _ExportFiles = "";
        private string _DataSigningCertificateFile = "";
        private string _DataSigningCertificateFilePassword = "";
        /// <summary>
        /// Stays Default when the request value is neither "1" nor "2".
        /// </summary>
        private IngFileCreationTypeEnum _IngFileCreationType;
        #region oids
        /// <summary>
        /// Standard object identifiers for the SHA-256 digest and for AES-256 in CBC mode, passed
        /// to the CMS signer and envelope.
        /// </summary>
        private const string Oid_SHA256 = "2.16.840.1.101.3.4.2.1";
        private const string Oid_AES256 = "2.16.840.1.101.3.4.1.42";
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EM_ING"/> class.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="log">The log.</param>
        public EM_ING(System.Xml.XmlDocument request, LogFile log){
            
            _Log = log;

            try
            {
                _Log.WriteLog("INFO", "Initialize request...");

                // Relative path evaluated from the document node, so the root element must be
                // invoke. A missing child node makes FirstChild throw, and the catch below logs
                // that and rethrows.
                string xpath = "invoke/ING_SignAndEncodingFilesRequest";

                string ingFileCreationType = request.SelectSingleNode(xpath + "/IngFileCreationType").FirstChild.Value.ToString();

                if (ingFileCreationType == "1")
                {
                    _IngFileCreationType = IngFileCreationTypeEnum.InsideBusinessConnectProduction;
                }
                else if (ingFileCreationType == "2")
                {
                    _IngFileCreationType = IngFileCreationTypeEnum.InsideBusinessConnectAcceptance;
                }

                // Semicolon-separated list of input paths.
                _ExportFiles = request.SelectSingleNode(xpath + "/ExportFiles").FirstChild.Value;
                _DataSigningCertificateFile = request.SelectSingleNode(xpath + "/DataSigningCertificateFile").FirstChild.Value;

                string base64EncodedPassword = request.SelectSingleNode(xpath + " /DataSigningCertificateFilePassword").FirstChild.Value;
                // The password arrives base64-encoded twice. For example, pw is sent as Y0hjPQ==,
                // which decodes to cHc= and then to pw.
                _DataSigningCertificateFilePassword = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(base64EncodedPassword))));

                _Log.WriteLog("INFO", "Request initialized.");
            }
            catch (Exception exc)
            {
                _Log.WriteLog("ERROR", "Bad request. Error: " + exc.ToString());
                // The rethrow means a bad request never produces a usable instance.
                throw;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Signs the and encode files.
        /// </summary>
        /// <returns></returns>
        public IProgramInvokeResponse SignAndEncodeFiles()
        {
            IProgramInvokeResponse response = new ProgramInvokeResponse();

            int _CountError = 0;
            string _ErrorResult = "";

            List<string> exportFilesProcessing = new List<string>();

            // Each entry becomes a path as it stands, including any empty entry left by a doubled
            // or trailing semicolon.
            exportFilesProcessing = _ExportFiles.Split(';').ToList();

            _Log.WriteLog("INFO", "Files to process: " + _ExportFiles);

            #region load the right ingCertificate
            _Log.WriteLog("INFO", "Loading ING certificate to : " + _IngFileCreationType);
            X509Certificate2 ingCertificate = null;
           
            switch (this._IngFileCreationType)
            {
                case IngFileCreationTypeEnum.InsideBusinessConnectProduction:
                    // Only the public certificate is needed here, since it serves as the
                    // encryption recipient.
                    ingCertificate = new X509Certificate2(Resources.DS_PRD_ING_INSIDEBUSINESS_CONNECT_valid_until_2025_05_19);
                    break;
                case IngFileCreationTypeEnum.InsideBusinessConnectAcceptance:
                    ingCertificate = new X509Certificate2(Resources.DS_COE_ING_INSIDEBUSINESS_CONNECT_valid_until_2025_05_19);
                    break;
                default:
                    _Log.WriteLog("ERROR", "Unsupported FileCreationType.");
                   break;
            }
            _Log.WriteLog("INFO", "ING certificate loaded");
            _Log.WriteLog("INFO",
                            string.Format("Certificate ingo: \r\n" +
                                            "- Subject     : '{0}'\r\n" +
                                            "- Expires on  : {1:u} \r\n", ingCertificate.Subject, ingCertificate.NotAfter));
            #endregion
            #region Start processing each files
            _Log.WriteLog("INFO", "Start proceesing files: " + _ExportFiles + "...");

            try
            {

                // Signing comes before encryption, so the signature travels inside the encrypted
                // envelope and the .enc file depends on the .sgn file just written.
                foreach (string file in exportFilesProcessing)
                {
                    try
                    {
                        _Log.WriteLog("INFO", "------------------------------------------------------------------------------------");
                        _Log.WriteLog("INFO", "Procesing " + file);
                        #region Signing and encoding files
                        _Log.WriteLog("INFO", "  Signing...");
                        SignFileForING_Sha256(file, file + ".sgn", _DataSigningCertificateFile, _DataSigningCertificateFilePassword);
                        _Log.WriteLog("INFO", "   Signing done.");

                        _Log.WriteLog("INFO", "   Encoding '" + file + ".sgn' " );

                        EncodeFileForING_Aes256(ingCertificate, file + ".sgn", file + ".enc");
                        _Log.WriteLog("INFO", "   Encoding done");
                        #endregion

                    }
                    catch (Exception exc)
                    {
                        _Log.WriteLog("ERROR", "Error " + exc.ToString());

                        _CountError++;
                        // The rethrow stops processing at the first failing file. Files handled
                        // earlier keep their .sgn and .enc outputs, and the outer catch turns the
                        // exception into an error response.
                        throw;
                    }

                    _Log.WriteLog("INFO", "------------------------------------------------------------------------------------");
                }

                if (_CountError > 0)
                {
                    response = new ProgramInvokeResponse(ProgramInvokeResultType.error, _ErrorResult);
                }
                else
                {
                    response = new ProgramInvokeResponse(ProgramInvokeResultType.ok, "Export OK");
                }

            }
            catch (Exception exc)
            {
                // The message carries the exception source and its full text, stack trace
                // included.
                response = new ProgramInvokeResponse(ProgramInvokeResultType.error, "[" + exc.Source + "] Export error: " + exc.ToString());
            }
            #endregion

            return response;

        }
        #endregion

        #region private methods
        /// <summary>
        /// Signs the file for ING_ sha256.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="output">The output.</param>
        /// <param name="certificatePath">The certificate path.</param>
        /// <param name="certificateFilePassword">The certificate file password.</param>
        private static void SignFileForING_Sha256(string input, string output, string certificatePath, string certificateFilePassword)
        {
            // The PFX is reloaded for every file and must contain a private key, or
            // ComputeSignature fails.
            X509Certificate2 certificate = new X509Certificate2(certificatePath, certificateFilePassword);
            // Passing false makes the signature attached, so the .sgn file embeds the original
            // content rather than only the signature.
            SignedCms signedCms = new SignedCms(
                new ContentInfo(File.ReadAllBytes(input)),
                false);

            CmsSigner cmss = new CmsSigner(certificate);
            // Only the signer's own certificate is embedded, not its issuing chain.
            cmss.IncludeOption = X509IncludeOption.EndCertOnly;
            cmss.DigestAlgorithm = new Oid(Oid_SHA256);

            signedCms.ComputeSignature(cmss);

            byte[] signedCmsByteArray = signedCms.Encode();
            File.WriteAllBytes(output, signedCmsByteArray);
        }

        /// <summary>
        /// Encodes the file for ING_ aes256.
        /// </summary>
        /// <param name="_certificate">The _certificate.</param>
        /// <param name="input">The input.</param>
        /// <param name="output">The output.</param>
        private static void EncodeFileForING_Aes256(X509Certificate2 _certificate, string input, string output)
        {

            // The content is encrypted with a fresh AES-256 key, and that key is then wrapped with
            // the recipient certificate's public key.
            EnvelopedCms envelopedCms = new EnvelopedCms(
                new ContentInfo(File.ReadAllBytes(input)),
                new AlgorithmIdentifier(new Oid(Oid_AES256)));

            // The ING certificate is the only recipient, so only the holder of its private key can
            // open the .enc file.
            CmsRecipient cmsRecipient = new CmsRecipient(_certificate);

            envelopedCms.Encrypt(cmsRecipient);

            byte[] encodedCms = envelopedCms.Encode();
            File.WriteAllBytes(output, encodedCms);
        }
        #endregion

        #region internal fields

        /// <summary>
        /// specify which root(s) certificate to load
        /// </summary>
        public enum IngFileCreationTypeEnum
        {
            /// <summary>
            /// Value 0; it is left in place when the request names no known type.
            /// </summary>
            Default,
            InsideBusinessConnectProduction,
            InsideBusinessConnectAcceptance,
        }
        #endregion

        /// <summary>
        /// Supplied by the constructor's caller and used for every logged step; this class does not
        /// dispose it.
        /// </summary>
        private LogFile _Log;

        /// <summary>
        /// Implements the <see cref="IDisposable"/> interface
        /// </summary>
        public void Dispose()
        {
        }
    }
}
