/*
 * Runs one operation described by an XML request file and returns an IProgramInvokeResponse that
 * carries an ok or error result and a message. InvokeMethod loads the file and opens a log beside
 * it. It then reads the method attribute of the root invoke element and hands the parsed document
 * to the matching handler. Each handler reads its own child element of invoke by XPath and builds
 * its own response. The shared log field is replaced by InvokeMethod before dispatch and closed
 * after it, so a handler called directly writes to the initial instance built with false and empty
 * paths. The local handlers do SOAP uploads, FTPS and SFTP transfers, self-signed certificate
 * creation and file CRC checks, while the import and export cases hand the request to other
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace galvotor.Digipoort
{
    class ProgramInvokeMethodServer
    {
        /// <summary>
        /// Starts as a LogFile built with false and empty strings. InvokeMethod swaps in one that
        /// writes to the request's log path, and every handler here writes through whichever
        /// instance is current at the time.
        /// </summary>
        internal galvotor.Core.Diagostics.Logging.LogFile log = new galvotor.Core.Diagostics.Logging.LogFile(false, "", "");
        /// <summary>
        /// Set by InvokeMethod to the request path plus ".log", e.g. C:\in\req.xml gives
        /// C:\in\req.xml.log.
        /// </summary>
        internal string logFile { get; set; }
        /// <summary>
        /// Returns the handler's response when the handler runs to completion. If loading, parsing
        /// or a handler throws, the response created here is returned carrying the exception
        /// message. The log is closed on both paths.
        /// </summary>
        public IProgramInvokeResponse InvokeMethod(string requestFile, string oldMethod, string[] args)
        {
            IProgramInvokeResponse response = new ProgramInvokeResponse();

            try
            {
                System.Xml.XmlDocument request = new System.Xml.XmlDocument();
                logFile = requestFile + ".log";

                string method = "";

                // These defaults survive for any case that never assigns response, so such a
                // method name still comes back as an error with this message.
                response.result = ProgramInvokeResultType.error; //default response
                response.resultMessage = "Not implemented"; //default

                // logFile was just formed by appending ".log", so this branch runs for every
                // request and opens an enabled log at that path.
                if (logFile != "")
                {
                    log = new galvotor.Core.Diagostics.Logging.LogFile(true, "", logFile);
                }

                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(requestFile);
                // Whitespace-only nodes are not loaded, and a null XmlResolver stops the reader
                // from resolving external resources referenced by the file.
                reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
                reader.XmlResolver = null;
                request.Load(reader);
                reader.Close();

                string invokeXPath = @"invoke";

                // The root must be an invoke element with a method attribute. If either is
                // missing, the chained calls throw NullReferenceException, which the outer catch
                // turns into the returned message.
                method = request.SelectSingleNode(invokeXPath).Attributes.GetNamedItem("method").Value;

                log.WriteLog("Status", "InvokeMethod: " + method);

                // The string switch matches names case-sensitively. Each case replaces the default
                // response with the handler's. Importers and exporters created in using blocks are
                // disposed when their call returns, even if it throws.
                switch (method)
                {
                    case "quavarelUpload":
                        response = QUAVARELUpload(request);
                        break;
                    case "ftpsUpload":
                        response = ftpsUpload(request);
                        break;
                    case "ftpsListDirectory":
                        response = ftpsListDirectory(request);
                        break;
                    case "MaxCredibleUpload":
                        response = MaxCredibleUpload(request);
                        break;

                    case "CreateCertificate":
                        response = CreateCertificate(request);
                        break;
                    case "ImportData_Xero":
                        response = galvotor.Import.Xero.IM_Xero.ImportDataXero(request);
                        break;
                    case "ImportData_FinancialForce":
                        response = galvotor.Import.Financial_Force.IM_FinancialForce.ImportDataFinancialForce(request);
                        break;
                    case "ImportData_SAPBBD":
                        using (galvotor.Digipoort.Import.SAP_BBD.IM_SAPBBD sapBBD = new galvotor.Digipoort.Import.SAP_BBD.IM_SAPBBD(request))
                        {
                            response = sapBBD.Import();
                        }
                        break;
                    case "ImportData_CASHWebService":
                        using (galvotor.Digipoort.Import.CashWebService.IM_CashWebservice cash = new galvotor.Digipoort.Import.CashWebService.IM_CashWebservice(request))
                        {
                            response = cash.Import();
                        }
                        break;
                    case "GetFileCRC":
                        response = GetFileCRC(request);
                        break;

                    case "ImportData_SapRfc":
                        using (galvotor.Digipoort.Import.SapRfc.IM_SapRfc sapRfc = new galvotor.Digipoort.Import.SapRfc.IM_SapRfc(request))
                        {
                            response = sapRfc.Import();
                        }
                        break;
                    case "RaboFactoring_UploadFiles":

                        // This exporter and the signing one below are given the current log, so
                        // their steps land in the same request log.
                        using (galvotor.Digipoort.Export.RaboFactoring.EM_RaboFactoring rf = new galvotor.Digipoort.Export.RaboFactoring.EM_RaboFactoring(request, log))
                        {
                            response = rf.Upload();
                        }
                        break;
                    case "Twinfield_OpenIdGetSerializedObjectForRefreshToken":
                        response = galvotor.Import.Twinfield.Twinfield.OpenIdGetSerializedObjectForRefreshToken(request);
                        break;
                    case "sftpRenciUpload":
                        response = SFTPRenciUpload(request);
                        break;
                    case "ING_SignAndEncodingFiles":
                        {
                            log.WriteLog("Status", "ING_SignAndEncodingFiles: " + method);
                            using (galvotor.Digipoort.Export.ING.EM_ING ing = new galvotor.Digipoort.Export.ING.EM_ING(request, log))
                            {
                                response = ing.SignAndEncodeFiles();
                            }
                        }
                        break;
                    case "SignPdfDocument":
                        break;
                    // An unknown name keeps the error result and reports the name, e.g. method
                    // "foo" gives "Cannot invoke method 'foo'. Unsupported method.".
                    default:
                        response.result = ProgramInvokeResultType.error;
                        response.resultMessage = string.Format("Cannot invoke method '{0}'. Unsupported method.", method);
                        break;
                }

                // Written as result and message joined by a colon, e.g. "ok:Upload succeeded".
                log.WriteLog("Response", response.result.ToString() + ":" + response.resultMessage);
            }
            catch (Exception ex)
            {
                // Only the message is replaced here; result keeps whatever value the current
                // response already held.
                response.resultMessage = ex.Message;
                // Logging is wrapped separately so that a failing log cannot escape this catch and
                // skip the close and return.
                try { log.WriteLog("error", ex.Message); }
                catch (Exception) { }
            }
            log.Close();
            return response;
        }

        /// <summary>
        /// The five required fields use FirstChild.Value directly, so a missing element or empty
        /// text throws. That exception reaches InvokeMethod's catch, not the one in the overload
        /// below.
        /// </summary>
        public IProgramInvokeResponse QUAVARELUpload(System.Xml.XmlDocument request)
        {
            string invokeXPath = @"invoke/quavarelUploadRequest";

            string endPoint = request.SelectSingleNode(invokeXPath + "/endPoint").FirstChild.Value;
            string userName = request.SelectSingleNode(invokeXPath + "/userName").FirstChild.Value;
            string password = request.SelectSingleNode(invokeXPath + "/password").FirstChild.Value;
            string administrationCode = request.SelectSingleNode(invokeXPath + "/administrationCode").FirstChild.Value;
            string fileName = request.SelectSingleNode(invokeXPath + "/fileName").FirstChild.Value;

            string proxyAddress = "";
            string proxyUsername = "";
            string proxyPassword = "";
            bool useProxy = false;

            // The proxy block is optional. The first missing node throws and is swallowed, keeping
            // the values read up to that point. For example, use=true with no address leaves
            // useProxy true and proxyAddress empty; new Uri("") then fails inside the overload's
            // "Error setting proxy" step.
            try
            {
                // Only the exact lowercase text "true" turns the proxy on.
                useProxy = (request.SelectSingleNode(invokeXPath + "/proxy/use").FirstChild.Value == "true");
                proxyAddress = request.SelectSingleNode(invokeXPath + "/proxy/address").FirstChild.Value;
                proxyUsername = request.SelectSingleNode(invokeXPath + "/proxy/username").FirstChild.Value;
                proxyPassword = request.SelectSingleNode(invokeXPath + "/proxy/password").FirstChild.Value;
            }
            catch (Exception) { }

            return QUAVARELUpload(endPoint, userName, password, administrationCode, fileName, useProxy, proxyAddress, proxyUsername, proxyPassword);
        }
        /// <summary>
        /// Before each step, resultMessage is set to describe that step. When a step throws, the
        /// catch reports which step it reached, followed by the exception text. Only a completed
        /// upload replaces this with the success message and sets ok.
        /// </summary>
        public IProgramInvokeResponse QUAVARELUpload(string endPoint, string userName, string password, string administrationCode, string fileName, bool useProxy, string proxyAddress, string proxyUsername, string proxyPassword)
        {
            ProgramInvokeResponse response = new ProgramInvokeResponse();
            response.method = "quavarelUpload";
            string fileData = "";
            try
            {

                response.resultMessage = "Error creating binding";
                // Transport mode requires an HTTPS endpoint. TimeSpan(1, 0, 0) gives one hour for
                // both send and receive.
                System.ServiceModel.BasicHttpBinding myBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                myBinding.Name = "ImportSoap12";
                myBinding.SendTimeout = new TimeSpan(1, 0, 0);
                myBinding.ReceiveTimeout = new TimeSpan(1, 0, 0);

                System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(endPoint);
                response.resultMessage = string.Format("Error opening client: {0}", endpointAddress.ToString());

                log.WriteLog("Status", "Opening client " + endpointAddress?.ToString());

                galvotor.Webservices.QUAVAREL.TrustIt.Services.ImportSoapClient trustItSoapClient = new galvotor.Webservices.QUAVAREL.TrustIt.Services.ImportSoapClient(myBinding, endpointAddress);
                response.resultMessage = "Error setting proxy";
                SetProxySettings(trustItSoapClient, useProxy, proxyAddress, proxyUsername, proxyPassword);

                log.WriteLog("Status", "Reading file data " + fileName);
                response.resultMessage = string.Format("Error reading file data: {0}", fileName);
                // The whole file is read as text and sent to the service as a single string
                // argument together with the credentials and administration code.
                fileData = System.IO.File.ReadAllText(fileName);
                log.WriteLog("Status", "Uploading " + fileName);
                response.resultMessage = string.Format("Error uploading file data: {0}", fileName);
                trustItSoapClient.Upload(userName, password, administrationCode, fileData);

                log.WriteLog("Status", "Upload OK");
                response.resultMessage = "Upload succeeded";
                response.result = ProgramInvokeResultType.ok;
            }
            catch (Exception ex)
            {
                // result keeps the constructor's error value. The inner try stops a logging
                // failure from escaping this catch.
                try
                {
                    response.resultMessage = string.Format("QUAVARELUpload Error: {0}. Message: {1}", response.resultMessage, ex.Message);
                    log.WriteLog("error", response.resultMessage);
                }
                catch (Exception) { }
            }
            return response;
        }
        /// <summary>
        /// Changes the client's binding only when useProxy is true and the binding is a
        /// BasicHttpBinding. It points the binding at an explicit proxy instead of the system
        /// default and keeps transport security with no client credential. It also asks for Basic
        /// proxy authentication, supplying login and password through the client's user-name
        /// credentials.
        /// </summary>
        private void SetProxySettings<TChannel>(System.ServiceModel.ClientBase<TChannel> client, bool useProxy, string proxyAddress, string login, string password)
            where TChannel : class
        {
            if (useProxy == false) { return; }

            System.ServiceModel.BasicHttpBinding binding = client.Endpoint.Binding as System.ServiceModel.BasicHttpBinding;
            if (binding == null) { return; }

            binding.ProxyAddress = new Uri(proxyAddress);
            binding.UseDefaultWebProxy = false;
            binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.Basic;

            // With no ClientCredentials the proxy address is still applied, but no login is set.
            if (client.ClientCredentials == null) { return; }

            client.ClientCredentials.UserName.UserName = login;
            client.ClientCredentials.UserName.Password = password;
        }

        /// <summary>
        /// Uploads every files/file entry through one FtpsHelper and carries on after a failed
        /// file. resultMessage collects one line per file as position:status, e.g. two files give
        /// "1:&lt;status&gt;" and "2:&lt;status&gt;". Result is ok only when no upload failed and
        /// the successes equal the file count, which also holds for zero files; otherwise it keeps
        /// the constructor's error.
        /// </summary>
        public IProgramInvokeResponse ftpsUpload(System.Xml.XmlDocument request)
        {
            IProgramInvokeResponse programInvokeResponse = new ProgramInvokeResponse();
            programInvokeResponse.method = "ftpsUpload";
            programInvokeResponse.resultMessage = "";

            try
            {
                bool uploaded = false;
                int i = 1; //Index with 1: first file possition = 1
                int errors = 0;
                int succeeded = 0;
                int count = 0;

                i = 1;
                //Bijv C:\temp\export1809011132.xml
                string invokeXPath = @"invoke/ftpsUploadRequest";
                galvotor.Core.Net.Ftps.FtpsHelper ftpsHelper = new galvotor.Core.Net.Ftps.FtpsHelper();
                // GetNodeValueText returns "" for a missing host, user name, password or host key
                // instead of throwing.
                ftpsHelper.Host = GetNodeValueText(request, invokeXPath + "/host");
                ftpsHelper.UserName = GetNodeValueText(request, invokeXPath + "/userName");
                ftpsHelper.Password = GetNodeValueText(request, invokeXPath + "/password");
                ftpsHelper.HostKey = GetNodeValueText(request, invokeXPath + "/hostKey");
                ftpsHelper.log = log;

                System.Xml.XmlNodeList files = request.SelectNodes(invokeXPath + "/files/file");
                count = files.Count; //get count of files
                log.WriteLog("Status", string.Format("uploading {0} files...", count));

                foreach (System.Xml.XmlNode fileNode in files)
                {
                    // Per-file names are required. A missing sourceFileName or remoteFileName
                    // throws, which abandons the remaining files and goes to the catch below.
                    string sourceFileName = fileNode.SelectSingleNode("sourceFileName").FirstChild.Value; //C:\temp\export1809011132.xml
                    string remoteFileName = fileNode.SelectSingleNode("remoteFileName").FirstChild.Value;

                    uploaded = false;
                    uploaded = ftpsHelper.UploadFile(sourceFileName, remoteFileName); //upload file
                    programInvokeResponse.resultMessage += i.ToString() + ":" + ftpsHelper.ResponseStatus + Environment.NewLine;
                    if (uploaded)
                        succeeded++;
                    else
                        errors++;

                    i++;
                }

                if (errors == 0) //If no errors then compare number of uploads with number of files
                {
                    if (succeeded == count) //All file succeeded
                    {
                        programInvokeResponse.result = ProgramInvokeResultType.ok;
                    }
                    else //Otherwise error
                        programInvokeResponse.result = ProgramInvokeResultType.error;
                }

                // The user field reports the helper's HostKey as read after the uploads, prefixed
                // with "hostKey=".
                programInvokeResponse.user = "hostKey=" + ftpsHelper.HostKey;

                log.WriteLog("Status", "Uploaded " + succeeded.ToString() + " of " + count.ToString());
            }
            catch (Exception ex)
            {
                // Any exception replaces the per-file lines gathered so far with the full
                // exception text.
                programInvokeResponse.result = ProgramInvokeResultType.error;
                programInvokeResponse.resultMessage = ex.ToString();
                log.WriteLog("error", ex.ToString());
            }

            return programInvokeResponse;
        }

        /// <summary>
        /// Takes the same connection fields as ftpsUpload. On success the listing text becomes
        /// resultMessage and the host key goes into user; any exception gives an error result with
        /// the full exception text.
        /// </summary>
        public IProgramInvokeResponse ftpsListDirectory(System.Xml.XmlDocument request)
        {
            IProgramInvokeResponse programInvokeResponse = new ProgramInvokeResponse();
            programInvokeResponse.method = "ftpsListDirectory";
            programInvokeResponse.resultMessage = "";

            log.WriteLog("Status", "List directory...");

            try
            {
                string invokeXPath = @"invoke/ftpsListDirectoryRequest";
                galvotor.Core.Net.Ftps.FtpsHelper ftpsHelper = new galvotor.Core.Net.Ftps.FtpsHelper();
                ftpsHelper.Host = GetNodeValueText(request, invokeXPath + "/host");
                ftpsHelper.UserName = GetNodeValueText(request, invokeXPath + "/userName");
                ftpsHelper.Password = GetNodeValueText(request, invokeXPath + "/password");
                ftpsHelper.HostKey = GetNodeValueText(request, invokeXPath + "/hostKey");
                ftpsHelper.log = log;

                string responseText = ftpsHelper.ListDirectory(); //Get directory listing

                programInvokeResponse.result = ProgramInvokeResultType.ok;
                programInvokeResponse.user = "hostKey=" + ftpsHelper.HostKey;
                programInvokeResponse.resultMessage += responseText;
            }
            catch (Exception ex)
            {
                programInvokeResponse.result = ProgramInvokeResultType.error;
                programInvokeResponse.resultMessage = ex.ToString();
                log.WriteLog("error", ex.ToString());
            }

            return programInvokeResponse;
        }

        /// <summary>
        /// All six fields are required. serverId must parse as an int, otherwise a FormatException
        /// goes up to InvokeMethod's catch.
        /// </summary>
        public IProgramInvokeResponse MaxCredibleUpload(System.Xml.XmlDocument request)
        {
            string invokeXPath = @"invoke/MaxCredibleUploadRequest";

            string userName = request.SelectSingleNode(invokeXPath + "/userName").FirstChild.Value;
            string password = request.SelectSingleNode(invokeXPath + "/password").FirstChild.Value;
            string certificateName = request.SelectSingleNode(invokeXPath + "/certificateName").FirstChild.Value;
            string exportDirectory = request.SelectSingleNode(invokeXPath + "/exportDirectory").FirstChild.Value;
            string batchName = request.SelectSingleNode(invokeXPath + "/batchName").FirstChild.Value;
            int serverId = int.Parse(request.SelectSingleNode(invokeXPath + "/serverId").FirstChild.Value);

            return MaxCredibleUpload(userName, password, certificateName, exportDirectory, batchName, serverId);
        }

        /// <summary>
        /// Sends every matching chunk file in exportdirectory with a client certificate from the
        /// current user's personal store, and stops at the first rejection or exception.
        /// returnbericht records that an error result has already been filled in; ok and "Upload
        /// succeeded" are set only while it stays false. If the directory does not exist, the
        /// constructor defaults come back: error with "Unexpected error".
        /// </summary>
        public IProgramInvokeResponse MaxCredibleUpload(string username, string password, string certificatename, string exportdirectory, string batchname, int serverid)
        {
            bool returnbericht = false;
            ProgramInvokeResponse result = new ProgramInvokeResponse();
            result.method = "MaxCredibleUpload";

            log.WriteLog("MaxCredibleUpload", "Start");

            if (System.IO.Directory.Exists(exportdirectory))
            {
                System.Security.Cryptography.X509Certificates.X509Store certStoreCurrent = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
                certStoreCurrent.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
                System.Security.Cryptography.X509Certificates.X509Certificate2 certificaat = null;
                try
                {
                    log.WriteLog("MaxCredibleUpload", string.Format("Find cert: {0}", certificatename));
                    // Searches by subject name among valid certificates only and takes the first
                    // match. An empty collection makes [0] throw, which the catch reports as
                    // certificate not found.
                    certificaat = certStoreCurrent.Certificates.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectName, certificatename, true)[0];
                    log.WriteLog("MaxCredibleUpload", string.Format("Cert valid until : {0}", certificaat.NotAfter.ToString()));
                }
                catch
                {
                    log.WriteLog("MaxCredibleUpload", "Certificate not found.");
                    result.resultMessage = "Certificate not found.";
                    result.result = ProgramInvokeResultType.error;
                    returnbericht = true;
                }
                if (returnbericht == false)
                {

                    // The endpoint URL for serverid is resolved from a remote service description
                    // before the client is built.
                    string Webserviceadres = GetWebserviceAdress(serverid);     //bepaal naam server van de Maxcredible server
                    System.ServiceModel.BasicHttpBinding myBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                    myBinding.Name = "Invoer_mcSoap";
                    // Transport security with a certificate as the client credential; the send
                    // timeout is one hour.
                    myBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Certificate;
                    myBinding.SendTimeout = new TimeSpan(1, 0, 0);

                    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(Webserviceadres);

                    log.WriteLog("MaxCredibleUpload", string.Format("Create MaxCredibleUpload: {0}", Webserviceadres));
                    galvotor.Webservices.MaxCredible.InvoerMC.Invoer_mcSoapClient SOAP = new galvotor.Webservices.MaxCredible.InvoerMC.Invoer_mcSoapClient(myBinding, endpointAddress);
                    if (certificaat != null)
                    {
                        SOAP.ClientCredentials.ClientCertificate.Certificate = certificaat;
                    }
                    //Verstuur de factuur
                    string[] files = System.IO.Directory.GetFiles(exportdirectory, "Invoices Chunk*.xml");
                    // Only files named "Invoices Chunk*.xml" are sent, in the order GetFiles
                    // returns them. No match skips the loop and counts as success.
                    int aantal = files.Count();
                    log.WriteLog("MaxCredibleUpload", "Number of chunks: " + aantal.ToString());
                    System.Xml.XmlNode response = null;
                    string content = null;
                    log.WriteLog("MaxCredibleUpload", "Uploading files...");
                    foreach (string file in files)
                    {
                        try
                        {


                            content = System.IO.File.ReadAllText(file);   //lees bestand
                            response = SOAP.XMLBatchReceive(username, password, batchname, content);

                            // Any child node in the reply counts as a rejection. Their outer XML,
                            // one per line, becomes the message, and the remaining files are not
                            // sent. An empty reply means the file was accepted, and a null reply
                            // throws here and lands in the catch.
                            if (response.ChildNodes.Count > 0)
                            {
                                string reactie = "";
                                foreach (System.Xml.XmlNode node in response.ChildNodes)
                                {
                                    reactie += node.OuterXml + "\r\n";
                                }
                                result.resultMessage = reactie;
                                returnbericht = true;
                                log.WriteLog("MaxCredibleUpload", "Error: " + reactie);
                                result.result = ProgramInvokeResultType.error;
                                break;
                            }
                            else
                            {
                                log.WriteLog("MaxCredibleUpload", "File: " + file + " uploaded");
                            }

                        }
                        catch (Exception ex)
                        {
                            result.resultMessage = ex.Message;
                            log.WriteLog("MaxCredibleUpload", "Error:  " + result.resultMessage);
                            returnbericht = true;
                            result.result = ProgramInvokeResultType.error;
                            break;
                        }
                    }

                }

                if (returnbericht == false)
                {
                    log.WriteLog("MaxCredibleUpload", "Upload to MaxCredible succeeded.");
                    log.WriteLog("MaxCredibleUpload", "End");
                    result.resultMessage = "Upload succeeded";
                    result.user = username;
                    result.result = ProgramInvokeResultType.ok;
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the service-description document name by appending serverId to a fixed base
        /// before ".xml", then reads it. The first extension of the named port in the named service
        /// is cast to a SOAP address, and its location is returned. A missing service or port, or a
        /// different extension type, throws to the caller.
        /// </summary>
        private string GetWebserviceAdress(int serverId)
        {
            // retourneer de volledige URL voor de Webservice Stub.
            System.Xml.XmlTextReader myXmlTextReader = new System.Xml.XmlTextReader("http://www.maxcredible.com/wsdl/invoer_mc_secure" + serverId.ToString() + ".xml");
            myXmlTextReader.XmlResolver = null;

            System.Web.Services.Description.ServiceDescription serviceDesc = System.Web.Services.Description.ServiceDescription.Read(myXmlTextReader);
            System.Web.Services.Description.SoapAddressBinding soapAddress = (System.Web.Services.Description.SoapAddressBinding)serviceDesc.Services["Invoer_mc"].Ports["Invoer_mcSoap"].Extensions[0];
            return soapAddress.Location;
        }

        /// <summary>
        /// Returns the value of the node's first child. If the node is missing, it returns "". If
        /// it has no child or anything else throws, it also returns "".
        /// </summary>
        private string GetNodeValueText(System.Xml.XmlDocument request, string nodePath)
        {
            string result = "";
            System.Xml.XmlNode node = null;

            try
            {
                node = request.SelectSingleNode(nodePath);

                if (node != null)
                {
                    result = node.FirstChild.Value.ToString();
                }
            }
            catch (Exception) { }

            return result;
        }

        /// <summary>
        /// Fields are parsed before the try, so a missing subject, filepath, alias or password
        /// throws to InvokeMethod. After that each failing stage appends its note to the text set
        /// before it. For example, a generation failure gives "Creating self signed certificate
        /// (pfx)...Cannot save generated certificate (pfx)". Only a written .cer replaces the
        /// message with both paths and sets ok.
        /// </summary>
        public IProgramInvokeResponse CreateCertificate(System.Xml.XmlDocument request)
        {
            IProgramInvokeResponse response = new ProgramInvokeResponse(ProgramInvokeResultType.error, "Cannot create certificate"); //default response
            response.resultMessage = "Cannot parse invoke request";

            string invokeXPath = @"invoke/CreateCertificateRequest";

            string subject = request.SelectSingleNode(invokeXPath + "/subject").FirstChild.Value;
            string filepath = request.SelectSingleNode(invokeXPath + "/filepath").FirstChild.Value;
            string alias = request.SelectSingleNode(invokeXPath + "/alias").FirstChild.Value;
            string password = request.SelectSingleNode(invokeXPath + "/password").FirstChild.Value;

            response.resultMessage = "Creating self signed certificate (pfx)...";
            try
            {
                log.WriteLog("INFO", "Creating self-signed certificate (.pfx)");
                Core.Security.Cryptography.CertificateGenerator.GenSelfSignedCert(filepath, password, subject);
                log.WriteLog("INFO", string.Format("Self-signed certificate created: {0}.", filepath));
                //Open created certificate to verify
                try
                {
                    log.WriteLog("INFO", "Open self-signed certificate...");
                    // Reopening the pfx with the password checks the generated file. PrivateKey is
                    // dereferenced below, so a certificate without an accessible private key
                    // throws, and "Error creating pfx" is appended.
                    System.Security.Cryptography.X509Certificates.X509Certificate2 x509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(filepath, password);

                    log.WriteLog("INFO", "Self-signed certificate opened.");
                    log.WriteLog("INFO", string.Format("Verification result: subject: {0}, thumbprint: {1}, algo: {2} ", x509Certificate2.SubjectName, x509Certificate2.Thumbprint, x509Certificate2.PrivateKey.SignatureAlgorithm));

                    response.resultMessage += string.Format("Verification result: subject: {0}, thumbprint: {1}, algo: {2} ", x509Certificate2.SubjectName, x509Certificate2.Thumbprint, x509Certificate2.PrivateKey.SignatureAlgorithm);

                    try
                    {
                        log.WriteLog("INFO", "Create certificate file (.cer) from self-signed certificate...");
                        // The .cer path is the path with its extension changed to ".cer".
                        string cerFilePath = System.IO.Path.ChangeExtension(filepath, ".cer");
                        // The Cert content type exports only the public certificate, without the
                        // private key, e.g. C:\c\a.pfx gives C:\c\a.cer.
                        System.IO.File.WriteAllBytes(cerFilePath, x509Certificate2.Export(System.Security.Cryptography.X509Certificates.X509ContentType.Cert));
                        log.WriteLog("INFO", string.Format("Certificate file created: {0}.", cerFilePath));

                        response.resultMessage = string.Format("Created certificate files: {0}; {1}", filepath, cerFilePath);
                        response.result = ProgramInvokeResultType.ok;
                    }
                    catch (Exception ex)//Cannot save certificate              
                    {
                        response.resultMessage += "Error saving .cer " + ex.ToString();
                    }
                }
                catch (Exception)//Cannot create certificate
                {
                    response.resultMessage += "Error creating pfx";
                }
            }
            catch (Exception)//Cannot save certificate              
            {
                response.resultMessage += "Cannot save generated certificate (pfx)";
            }
            return response;
        }

        /// <summary>
        /// The CRC of the file at filePath comes back both inside the message and alone in user. A
        /// failure appends to the preset text, so the CRC phrase appears twice, followed by the
        /// exception.
        /// </summary>
        public IProgramInvokeResponse GetFileCRC(System.Xml.XmlDocument request)
        {
            IProgramInvokeResponse response = new ProgramInvokeResponse(ProgramInvokeResultType.error, "Cannot calculate CRC for file"); //default response
            response.resultMessage = "Cannot parse invoke request";

            string invokeXPath = @"invoke/GetFileCRCRequest";
            // Required; a missing filePath throws to InvokeMethod before the try.
            string filePath = request.SelectSingleNode(invokeXPath + "/filePath").FirstChild.Value;

            response.resultMessage = "Cannot calculate CRC for file";
            try
            {
                string crc = CalculateCRC.GetFileCrc32(filePath);
                response.resultMessage = "CRC for file " + filePath + " calculated " + crc;
                response.user = crc;
                response.result = ProgramInvokeResultType.ok;
            }
            catch (Exception ex)//Cannot calculate CRC              
            {
                response.resultMessage += string.Format("Cannot calculate CRC for file. Unexpected error. {0}", ex.ToString());
            }
            return response;
        }

        /// <summary>
        /// Uploads all files over one connected SftpClient. A connection failure ends in the catch
        /// with the full exception text. So does a missing or non-numeric portNumber, because
        /// GetNodeValueText gives "" and int.Parse rejects it. Success leaves resultMessage empty.
        /// result is ok only when every file succeeded, including the zero-file case.
        /// </summary>
        public IProgramInvokeResponse SFTPRenciUpload(System.Xml.XmlDocument request)
        {
            //Bijv C:\temp\export1809011132.xml
            string invokeXPath = @"invoke/sftpRenciUploadRequest";

            IProgramInvokeResponse programInvokeResponse = new ProgramInvokeResponse();
            programInvokeResponse.method = "sftpRenciUpload";
            programInvokeResponse.resultMessage = "";

            try
            {
                int i = 1; //Index with 1: first file possition = 1
                int errors = 0;
                int succeeded = 0;
                int count = 0;

                galvotor.Digipoort.Core.Net.SftpRenciHelper sftpRenciHelper = new Core.Net.SftpRenciHelper();
                sftpRenciHelper.HostName = GetNodeValueText(request, invokeXPath + "/hostName");
                sftpRenciHelper.PortNumber = int.Parse(GetNodeValueText(request, invokeXPath + "/portNumber"));
                sftpRenciHelper.UserName = GetNodeValueText(request, invokeXPath + "/userName");
                sftpRenciHelper.Password = GetNodeValueText(request, invokeXPath + "/password");
                // The four-argument TimeSpan is days, hours, minutes, seconds, so this is 30
                // minutes.
                sftpRenciHelper.Timeout = new TimeSpan(0, 0, 30, 0);
                sftpRenciHelper.log = log;

                System.Xml.XmlNodeList files = request.SelectNodes(invokeXPath + "/files/file");

                count = files.Count; //get count of files

                // The using disposes the client even if the loop throws; Disconnect runs only on
                // the normal path.
                using (Renci.SshNet.SftpClient sftpClient = sftpRenciHelper.GetSftpClient())
                {
                    sftpClient.Connect();
                    log.WriteLog("Status", string.Format("uploading {0} files...", count));

                    foreach (System.Xml.XmlNode fileNode in files)
                    {
                        string sourceFileName = fileNode.SelectSingleNode("sourceFileName").FirstChild.Value; //C:\temp\export1809011132.xml
                        string remoteFileName = fileNode.SelectSingleNode("remoteFileName").FirstChild.Value;

                        // A false return counts as a failure and the loop moves on to the next
                        // file.
                        if (sftpRenciHelper.UploadFile(sftpClient, sourceFileName, remoteFileName)) //upload file
                            succeeded++;
                        else
                            errors++;

                        i++;
                    } //foreach

                    if (errors == 0) //If no errors then compare number of uploads with number of files
                    {
                        if (succeeded == count) //All file succeeded
                        {
                            programInvokeResponse.result = ProgramInvokeResultType.ok;
                        }
                        else //Otherwise error
                            programInvokeResponse.result = ProgramInvokeResultType.error;
                    }
                    log.WriteLog("Status", "Uploaded " + succeeded.ToString() + " of " + count.ToString());

                    sftpClient.Disconnect();
                }
            }
            catch (Exception ex)
            {
                programInvokeResponse.result = ProgramInvokeResultType.error;
                programInvokeResponse.resultMessage = ex.ToString();
                log.WriteLog("error", ex.ToString());
            }

            return programInvokeResponse;
        }
    }
}
