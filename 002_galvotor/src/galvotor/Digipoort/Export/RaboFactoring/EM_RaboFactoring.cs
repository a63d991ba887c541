/*
 * Uploads two files, the debtor file and the debtor open-item file, to an endpoint through the
 * web-service helper, retrying failed uploads. The constructor reads every setting from an XML
 * request under invoke/RaboFactoring_UploadFilesRequest into fields. Upload then reads each file,
 * Base64-encodes it, and passes it to ServiceHelper.Upload together with the endpoint, certificate
 * and proxy settings. Failed tries are logged and gathered into one message, and the call returns
 * a single ok or error response that covers both files.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Threading;
using Renci.SshNet;
using galvotor.Core.Diagostics.Logging;
using System.Net;
using System.Text;
using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;

namespace galvotor.Digipoort.Export.RaboFactoring
{
    internal class EM_RaboFactoring : IDisposable
    {
        private string _BaseNode = "";
        private string _EndPoint = ""; 
        private string _DebtorFilePath = "";
        private string _DebtorFileName = "";
        private string _DebtorOpenItemFilePath = "";
        private string _DebtorOpenItemFileName = "";
        private string _CertificateStore = "";
        private string _TemporaryCertificateLocation = "";
        /// <summary>
        /// The proxy fields are filled only from the optional proxy group below, and
        /// _UseProxyServer tells whether that group was read completely.
        /// </summary>
        private bool _UseProxyServer = false;
        private string _ProxyAddressAndPort;
        private string _ProxyUserName;
        private string _ProxyPassword;
      
        private LogFile _Log;

        public EM_RaboFactoring(System.Xml.XmlDocument request, LogFile log)

        {
            _BaseNode = "invoke/RaboFactoring_UploadFilesRequest";
            // Each of these required elements must exist and have a text child. A missing element
            // makes SelectSingleNode return null, an empty one makes FirstChild null, and either
            // way the constructor throws NullReferenceException.
            _EndPoint = request.SelectSingleNode(_BaseNode + "/endPoint").FirstChild.Value;
            _DebtorFilePath = request.SelectSingleNode(_BaseNode + "/debtorFilePath").FirstChild.Value;
            _DebtorFileName = request.SelectSingleNode(_BaseNode + "/debtorFileName").FirstChild.Value;
            _DebtorOpenItemFileName = request.SelectSingleNode(_BaseNode + "/debtorOpenItemFileName").FirstChild.Value;
            _DebtorOpenItemFilePath = request.SelectSingleNode(_BaseNode + "/debtorOpenItemFilePath").FirstChild.Value;
            // Here only the child may be absent. An empty certificateStore element yields "0" and
            // an empty temporaryCertificateLocation yields null, but both elements must still be
            // present.
            _CertificateStore = request.SelectSingleNode(_BaseNode + "/certificateStore").FirstChild?.Value ?? "0";
            _TemporaryCertificateLocation = request.SelectSingleNode(_BaseNode + "/temporaryCertificateLocation").FirstChild?.Value;
            // The proxy settings count only as a group. Any missing or empty element, or a
            // password that is not valid Base64, throws inside this block and turns the proxy off.
            // Fields assigned before the throw keep their values; only the flag is reset.
            try
            {
                _UseProxyServer = request.SelectSingleNode(_BaseNode + "/proxy/use").FirstChild.Value == "true";
                _ProxyAddressAndPort = request.SelectSingleNode(_BaseNode + "/proxy/address").FirstChild.Value;
                _ProxyUserName = request.SelectSingleNode(_BaseNode + "/proxy/username").FirstChild.Value;
                string encryptedPassword = request.SelectSingleNode(_BaseNode + "/proxy/password").FirstChild.Value;
                // The password element is Base64-decoded twice, each result read as UTF-8 text, so
                // it must hold the Base64 form of a Base64 string.
                _ProxyPassword = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(encryptedPassword))));
            }
            catch (Exception)
            {
                _UseProxyServer = false;
            }
            _Log = log;
        }
        /// <summary>
        /// Uploads the files in list order and returns ok only when every file finally succeeded.
        /// Any exception, such as a missing or unreadable file, stops the remaining uploads and
        /// becomes an error response carrying the exception source and message.
        /// </summary>
        public IProgramInvokeResponse Upload()
        {
            IProgramInvokeResponse response = new ProgramInvokeResponse();
            // errors counts files that finally failed, across all files. errorMessage collects a
            // line for every failed try, including tries a later retry recovered from, but it is
            // returned only when errors is above zero.
            int errors = 0;
            int maxretry = 5;
            string errorMessage = "";
            List<string> files = new List<string>();

            // This list can be expanded.
            files.Add(_DebtorFilePath);
            files.Add(_DebtorOpenItemFilePath);
            string base64File = null;
            string fileName = null;
            long fileSize = 0;
            try
            {
                // One helper instance serves every file and every retry.
                global::galvotor.Webservices.RaboFactoring.UploadGalvoTorFile.ServiceHelper sh = new global::galvotor.Webservices.RaboFactoring.UploadGalvoTorFile.ServiceHelper();
                {
                    foreach (string file in files)
                    {
                        _Log.WriteLog("INFO", "Uploading file:  " + file + "...");
                        using (var reader = new BinaryReader(File.OpenRead(file)))
                        {
                            // The file's bytes are Base64-encoded as they are, so it is sent byte
                            // for byte and fileSize is the size sent.
                            base64File = Convert.ToBase64String(reader.ReadBytes((int)reader.BaseStream.Length));
                        }
                        // fileSize is used only in the log and error texts; the service gets the
                        // Base64 text and the bare file name without its folder.
                        fileSize = new FileInfo(file).Length;
                        fileName = Path.GetFileName(file);
                        int tryCount = 0;
                        bool succes = false;
                        do
                        {
                            // Retry trace with maxretry 5: failed tries 1 to 5 sleep 3000, 6000,
                            // 9000, 12000 and 15000 ms, 45 seconds in all. A sixth failure ends
                            // the loop and counts the file as failed, so a file gets at most six
                            // tries.
                            tryCount++;
                            global::galvotor.Webservices.RaboFactoring.UploadGalvoTorFile.ServiceHelper.UploadResult uploadResult = new global::galvotor.Webservices.RaboFactoring.UploadGalvoTorFile.ServiceHelper.UploadResult();
                            uploadResult = sh.Upload(_EndPoint, fileName, base64File, _CertificateStore, _TemporaryCertificateLocation, _UseProxyServer, _ProxyAddressAndPort, _ProxyUserName, _ProxyPassword);
                            if (uploadResult.OK)
                            {
                                _Log.WriteLog("INFO", string.Format("Upload OK. File '{0}' [{1} bytes]. Status code: {2}", fileName, fileSize, uploadResult.HttpStatusCode));
                                // succes is the loop's exit flag, not the outcome. It is also set
                                // on both final-failure paths below, which count an error instead.
                                succes = true;
                            }
                            else
                            {
                                errorMessage += string.Format("- file: {0} [{1} bytes] failed. Try {2}. Status code: {3}. Message: {4}", fileName, fileSize, tryCount, uploadResult.HttpStatusCode, uploadResult.Message) + Environment.NewLine;
                                _Log.WriteLog("INFO", string.Format("Upload try {0} failed. File '{1}' [{2} bytes]. Status code: {3}. Message: {4}", tryCount, fileName, fileSize, uploadResult.HttpStatusCode, uploadResult.Message));
                                // Unauthorized is final: retrying will not help. The loop stops
                                // and the failure is counted, so the result is an error.
                                if (uploadResult.Message.ToUpper().Contains("UNAUTHORIZED"))
                                {
                                    succes = true;
                                    errors++;
                                }
                                else
                                {
                                    if (tryCount <= maxretry)
                                    {
                                        int sleepMs = tryCount * 3000; // Sleep a while while a maximum of 15 seconds. 
                                        _Log.WriteLog("INFO", string.Format("Retry after {0} ms", sleepMs));
                                        Thread.Sleep(sleepMs);
                                    }
                                    else
                                    {
                                        errorMessage += "Upload failed. Retries did not work." + Environment.NewLine;
                                        _Log.WriteLog("INFO", "Upload failed. Retries did not work.");
                                        succes = true;
                                        errors++;
                                    }
                                }
                            }
                        } while (!succes);
                    }
                    // Decided only after both files were tried, so a failed first file that
                    // returns normally does not keep the second from being sent.
                    if (errors > 0)
                        response = new ProgramInvokeResponse(ProgramInvokeResultType.error, errorMessage);
                    else
                        response = new ProgramInvokeResponse(ProgramInvokeResultType.ok, "Upload OK");

                }
            }
            catch (Exception ex)
            {
                // Reached only by exceptions. Files already uploaded stay uploaded, and failures
                // collected before the exception are replaced by this message.
                response = new ProgramInvokeResponse(ProgramInvokeResultType.error, "[" + ex.Source + "] Upload error: " + ex.Message);
            }
            return response;
        }
        public void Dispose()
        {
        }
    }
}
