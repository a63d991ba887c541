/*
 * Reads one XML instruction file, picks a handler from the service_code attribute on its
 * sending_message root, and returns that handler's IReport. The handlers upload a document to a
 * SOAP service, push or list files through FtpClient, send every XML file in a folder to a SOAP
 * service that authenticates with a client certificate, or create and export a certificate. All of
 * them write to the shared logger field, which ProcessFile replaces with a file-backed logger
 * before dispatching and closes afterwards, so the handlers rely on being called through it. Most
 * handlers catch their own errors into the returned notice. A missing required node throws
 * instead, and ProcessFile turns the exception message into the report text.
 */
using System;
using System.IO;
using System.Xml;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Description;
using System.Linq;

using  galvotor.Webservices.QUAVAREL.TrustIt.Services;
using  galvotor.Webservices.MaxCredible.InvoerMC;

internal sealed class XmlBatchProcessor
{
    private string logfile;
    /// <summary>
    /// Starts as an inactive logger, so entries and Close do nothing until ProcessFile installs a
    /// real one.
    /// </summary>
    internal FileLogger logger = new FileLogger(false, string.Empty, string.Empty);

    public XmlBatchProcessor()
    {
    }

    internal string GetLogPath()
    {
        return logfile;
    }
    internal void SetLogPath(string log)
    {
        logfile = log;
    }

    public IReport ProcessFile(string file, string extension, string[] batcher_settings)
    {
        IReport result = new MessageNotice();

        try
        {
            XmlDocument xml = new XmlDocument();
            // The path is always the input file name plus "_results.log", so it is never empty and
            // the check below always replaces the logger.
            SetLogPath(file + "_results.log");
            string serviceCode = string.Empty;

            // The report starts as an error, so a failure before dispatch keeps that severity
            // while the catch swaps in the exception message.
            result.Severity = NoticeKind.error;
            result.Text = "Start bestand:";

            if (GetLogPath() != string.Empty)
            {
                // An empty filename with the path as the extension yields the full path, because
                // FileLogger joins the two.
                logger = new FileLogger(true, string.Empty, GetLogPath());
            }

            XmlTextReader reader = new XmlTextReader(file);
            reader.WhitespaceHandling = WhitespaceHandling.None;
            // A null resolver stops the reader from fetching external resources referenced by the
            // file.
            reader.XmlResolver = null;
            xml.Load(reader);

            // The relative path matches only the document element, so the root itself must be
            // sending_message. If the root or its service_code attribute is missing, a
            // NullReferenceException goes to the catch below.
            serviceCode = xml.SelectSingleNode("*[local-name() = 'sending_message']").Attributes.GetNamedItem("service_code").Value;
            logger.WriteEntry("Digipoort Factuur Server", "XML Letter Result:" + serviceCode);

            // Each known code replaces the report with the handler's own. An unknown code keeps
            // the starting report and only changes its text.
            switch (serviceCode)
            {
                case "dp_ihb_wso0101":
                    result = ProcessDocument(xml);
                    break;
                case "wso0201":
                    result = ProcessBatch(xml);
                    break;
                case "wso0301":
                    result = ProcessSummary(xml);
                    break;
                case "wso0401":
                    result = ProcessCertificates(xml);
                    break;
                case "WSV0101":
                    result = ExportCertificate(xml);
                    break;
                case "AccountingInvoiceService":
                    result = XeroDataExporter.RunFromXml(xml);
                    break;
                default:
                    result.Severity = NoticeKind.error;
                    result.Text = string.Format("Onbekende service ({0})", serviceCode);
                    break;
            }

            logger.WriteEntry("Result", result.Severity.ToString() + "/ Status:" + result.Text);

        }
        catch (Exception ex)
        {
            result.Text = ex.Message;
            try
            {
                logger.WriteEntry("Digipoort Factuur Server", ex.Message);
            }
            catch (Exception) { }
        }

        // Runs on success and failure alike, writing the footer and closing the log file.
        logger.Close();

        return result;
    }

    /// <summary>
    /// Reads the five required fields from sending_message anywhere in the document; if any is
    /// missing, a NullReferenceException reaches ProcessFile.
    /// </summary>
    public IReport ProcessDocument(XmlDocument d)
    {
        string nd = "//*[local-name() = 'sending_message']";
        string serviceUrl = d.SelectSingleNode(nd + "/*[local-name() = 'url']").FirstChild.Value;
        string user = d.SelectSingleNode(nd + "/*[local-name() = 'user']").FirstChild.Value;
        string password = d.SelectSingleNode(nd + "/*[local-name() = 'password']").FirstChild.Value;
        string reference = d.SelectSingleNode(nd + "/*[local-name() = 'ev_number']").FirstChild.Value;
        string dataFile = d.SelectSingleNode(nd + "/*[local-name() = 'file']").FirstChild.Value;

        string 
        proxyUrl = string.Empty,
        proxyUser = string.Empty,
        proxyPassword = string.Empty;

        bool 
        proxydefault = false;

        // The proxy fields are optional and read in order, and the first missing one abandons the
        // rest. For example, useDefault "1" without proxy_url leaves the flag true but all three
        // proxy strings empty.
        try
        {
            proxydefault = d.SelectSingleNode(nd + "/*[local-name() = 'useDefault']").FirstChild.Value == "1";
            proxyUrl = d.SelectSingleNode(nd + "/*[local-name() = 'proxy_url']").FirstChild.Value;
            proxyUser = d.SelectSingleNode(nd + "/*[local-name() = 'proxy_user']").FirstChild.Value;
            proxyPassword = d.SelectSingleNode(nd + "/*[local-name() = 'proxy_password']").FirstChild.Value;
        }
        catch (Exception)
        { }

        return UploadDocument(serviceUrl, user, password, reference, dataFile, proxydefault, proxyUrl, proxyUser, proxyPassword);
    }

    /// <summary>
    /// Sends the file's text in a single Upload call. Text is updated before each step, so on
    /// failure the catch appends the exception to the text of the step that was running, e.g.
    /// "Versturen bestand x" followed by the error.
    /// </summary>
    public IReport UploadDocument(string serviceUrl, string user, string password, string reference, string dataFile, bool useDefault, string proxyAddress, string proxyUserName, string proxyUserPasswd)
    {
        MessageNotice result = new MessageNotice();
        result.Caption = "dp_ihb_wso0101";
        string content = string.Empty;

        try
        {
            result.Text = "Start call webservice";

            // Transport mode means the endpoint must be HTTPS. Both timeouts are one hour to allow
            // large uploads.
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            binding.Name = "UploadSOAPBinding";
            binding.SendTimeout = new TimeSpan(1, 0, 0);
            binding.ReceiveTimeout = new TimeSpan(1, 0, 0);

            EndpointAddress uploadEndpointAddress = new EndpointAddress(serviceUrl);

            result.Text = string.Format("getWSV0101 endpoint url:{0}", uploadEndpointAddress.ToString());
            logger.WriteEntry("Digipoort Factuur Server", "Endpoint: " + uploadEndpointAddress);

            ImportSoapClient importSoapClient = new ImportSoapClient(binding, uploadEndpointAddress);

            result.Text = "Creating service";

            // The proxy settings are changed on the client's binding before the first call, when
            // the channel is built from it.
            Set_Proxy<ImportSoap>(importSoapClient, useDefault, proxyAddress, proxyUserName, proxyUserPasswd);

            logger.WriteEntry("Digipoort Factuur Server", "Lezen bestand: " + dataFile);
            result.Text = string.Format("Lezen bestand {0}", dataFile);
            content = File.ReadAllText(dataFile);

            logger.WriteEntry("Digipoort Factuur Server", "Versturen bestand: " + dataFile);
            result.Text = string.Format("Versturen bestand {0}", dataFile);
            importSoapClient.Upload(user, password, reference, content);

            logger.WriteEntry("Digipoort Factuur Server", "Versturen gereed");
            result.Text = "Gereed";
            // Severity is set to ok only here, after Upload has returned.
            result.Severity = NoticeKind.ok;
        }
        catch (Exception ex)
        {
            try
            {
                result.Text = string.Format("{0}\r\n{1}", result.Text, ex.Message);
                logger.WriteEntry("Digipoort Factuur Server", result.Text);
            }
            catch (Exception) { }
        }

        return result;
    }

    /// <summary>
    /// When the flag is false, it returns at once and leaves the binding's proxy settings as they
    /// are. When true, it sets an explicit proxy address with Basic proxy authentication and no
    /// client authentication, then stores the proxy user name and password in the client's UserName
    /// credentials.
    /// </summary>
    private void Set_Proxy<TChannel>(ClientBase<TChannel> client, bool useDefault, string proxyAddress, string proxyUserName, string proxyUserPasswd)
        where TChannel : class
    {
        if (!useDefault)
        {
            return;
        }

        BasicHttpBinding binding = client.Endpoint.Binding as BasicHttpBinding;
        if (binding == null)
        {
            return;
        }

        // A ProxyAddress takes effect only with UseDefaultWebProxy off. An empty or malformed
        // address throws UriFormatException, which the caller's catch reports.
        binding.ProxyAddress = new Uri(proxyAddress);
        binding.UseDefaultWebProxy = false;
        binding.Security.Mode = BasicHttpSecurityMode.Transport;
        binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
        binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;

        if (client.ClientCredentials == null)
        {
            return;
        }

        client.ClientCredentials.UserName.UserName = proxyUserName;
        client.ClientCredentials.UserName.Password = proxyUserPasswd;
    }

    /// <summary>
    /// Uploads every upload/source file to upload/target under one transaction block, adding one
    /// numbered status line per file, e.g. "2/ Status:" followed by LastStatus.
    /// </summary>
    public IReport ProcessBatch(XmlDocument doc)
    {
        IReport result = new MessageNotice();
        result.Caption = "wso0201";
        result.Text = string.Empty;

        try
        {
            FtpClient ftp;
            string nd;
            int sent, total;
            bool uploaded = false;
            int failed = 0;
            sent = 0;
            total = 0;
            int line = 1;

            nd = "//*[local-name() = 'sending_message']/*[local-name() = 'message_data']/*[local-name() = 'transaction']";

            ftp = new FtpClient();
            // getExistingNode returns an empty string for a missing connection value instead of
            // throwing.
            ftp.Address = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'host']"));
            ftp.Username = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'user']"));
            ftp.Password = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'password']"));
            ftp.Thumbprint = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'thumbprint']"));
            ftp.Logger = logger;

            XmlNodeList files = doc.SelectNodes(string.Concat(nd, "/*[local-name() = 'upload']"));
            total = files.Count;

            logger.WriteEntry("Digipoort Factuur Server", string.Format("{0} bestanden gevonden", total));

            foreach (XmlNode fileNode in files)
            {
                // A source or target that is missing throws here, and the catch below reports the
                // full exception as an error.
                string source = fileNode.SelectSingleNode("./*[local-name() = 'source']").FirstChild.Value;
                string target = fileNode.SelectSingleNode("./*[local-name() = 'target']").FirstChild.Value;

                // LastStatus is read right after each upload, so every line reflects its own file.
                uploaded = ftp.UploadFile(source, target);

                result.Text += string.Concat(line, "/ Status:", ftp.LastStatus, Environment.NewLine);
                line++;

                if (uploaded)
                {
                    sent++;
                }
                else
                {
                    failed++;
                }
            }

            // Each file counts once toward either sent or failed, so with no failures sent equals
            // total and the result is ok; zero files also gives ok. If any upload failed, this
            // block leaves Severity as the new notice had it.
            if (failed == 0)
            {
                if (sent == total)
                {
                    result.Severity = NoticeKind.ok;
                }
                else
                {
                    result.Severity = NoticeKind.error;
                }
            }

            result.Details = "Thumbprint: " + ftp.Thumbprint;
            logger.WriteEntry("Digipoort Factuur Server", string.Concat("Verstuurd: ", sent, " van ", total));
        }
        catch (Exception ex)
        {
            result.Severity = NoticeKind.error;
            result.Text = ex.ToString();
            logger.WriteEntry("Digipoort Factuur Server", ex.ToString());
        }

        return result;
    }

    /// <summary>
    /// Connects with the WSO0301request settings and returns the FtpClient's listing of its current
    /// directory as the report text.
    /// </summary>
    public IReport ProcessSummary(XmlDocument doc)
    {
        IReport result = new MessageNotice();
        result.Caption = "wso0301";
        result.Text = string.Empty;

        logger.WriteEntry("Digipoort Factuur Server", "Ophalen directory");

        try
        {
            FtpClient ftp;
            string nd = "//*[local-name() = 'sending_message']/*[local-name() = 'service_data']/*[local-name() = 'WSO0301']/*[local-name() = 'WSO0301request']";

            ftp = new FtpClient();
            ftp.Address = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'host']"));
            ftp.Username = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'user']"));
            ftp.Password = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'password']"));
            ftp.Thumbprint = getExistingNode(doc, string.Concat(nd, "/*[local-name() = 'thumbprint']"));
            ftp.Logger = logger;

            string listing = ftp.ListCurrentDirectory();

            result.Severity = NoticeKind.ok;
            result.Details = "Thumbprint: " + ftp.Thumbprint;
            result.Text = result.Text + listing;
        }
        catch (Exception ex)
        {
            result.Severity = NoticeKind.error;
            result.Text = ex.ToString();
            logger.WriteEntry("Digipoort Factuur Server", ex.ToString());
        }

        return result;
    }

    /// <summary>
    /// All six fields are required. UrlNumber must parse as an int, otherwise int.Parse throws
    /// FormatException and ProcessFile reports it.
    /// </summary>
    public IReport ProcessCertificates(XmlDocument d)
    {
        string nd = "//*[local-name() = 'sending_message']/*[local-name() = 'service_data']/*[local-name() = 'WSO0401']/*[local-name() = 'WSO0401request']";

        string user = d.SelectSingleNode(nd + "/*[local-name() = 'user']").FirstChild.Value;
        string password = d.SelectSingleNode(nd + "/*[local-name() = 'password']").FirstChild.Value;
        string certifikaat = d.SelectSingleNode(nd + "/*[local-name() = 'Certifikaat']").FirstChild.Value;
        string indentiteit = d.SelectSingleNode(nd + "/*[local-name() = 'Indentiteit']").FirstChild.Value;
        string workbenchId = d.SelectSingleNode(nd + "/*[local-name() = 'WorkbenchId']").FirstChild.Value;
        int url_number = int.Parse(d.SelectSingleNode(nd + "/*[local-name() = 'UrlNumber']").FirstChild.Value);

        return ProcessCertificateFolder(user, password, certifikaat, indentiteit, workbenchId, url_number);
    }

    /// <summary>
    /// Sends every XML file in the indentiteitID folder to the SOAP service, authenticating with a
    /// certificate from the current user's personal store. The send flag marks a failure: any error
    /// sets it, and only when it stays false is the result set to ok. If the folder does not exist,
    /// the report returns with only its caption set.
    /// </summary>
    public IReport ProcessCertificateFolder(string user, string password, string certificateName, string indentiteitID, string workbenchId, int typeUrl)
    {
        MessageNotice result;
        bool send = false;

        result = new MessageNotice();
        result.Caption = "wso0401";

        logger.WriteEntry("wso0401", "Start");

        if (Directory.Exists(indentiteitID))
        {
            X509Certificate2 certificate;
            string resx;
            XmlNode responseRoot;

            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            certificate = null;
            try
            {
                logger.WriteEntry("wso0401", string.Format("Start call webservice cert:{0}", certificateName));
                // Passing true for validOnly returns only certificates that pass validation. An
                // empty match makes [0] throw, which the bare catch reports as not found.
                certificate = store.Certificates.Find(X509FindType.FindBySubjectName, certificateName, true)[0];

                logger.WriteEntry("wso0401", string.Format("Cert:{0}", certificate.NotAfter.ToString()));
            }
            catch
            {
                logger.WriteEntry("wso0401", "Certificaat niet gevonden");
                result.Text = "Certificaat niet gevonden";
                result.Severity = NoticeKind.error;

                send = true;
            }

            if (!send)
            {
                // The address comes from a live WSDL download, which runs outside any try here, so
                // a network or parse failure propagates to ProcessFile.
                string url = getMaxCredibleWebserviceUrl(typeUrl);

                BasicHttpBinding uploadBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                uploadBinding.Name = "Invoer_mcSoap";
                uploadBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                uploadBinding.SendTimeout = new TimeSpan(1, 0, 0);

                EndpointAddress uploadEndpointAddress = new EndpointAddress(url);

                logger.WriteEntry("wso0401", string.Format("getWSO0401 endpoint url:{0}", url));

                Invoer_mcSoapClient mcSoapClient = new Invoer_mcSoapClient(uploadBinding, uploadEndpointAddress);

                if (certificate != null)
                    mcSoapClient.ClientCredentials.ClientCertificate.Certificate = certificate;

                // The "*.xml*" pattern also matches names such as "a.xml.bak". GetFiles does not
                // promise any order, so files go out in whatever order it returns them.
                string[] svXMLs = Directory.GetFiles(indentiteitID, "*.xml*");
                int svXMLCTotalCount = svXMLs.Count<string>();

                logger.WriteEntry("wso0401", string.Concat("Aantal bestanden gevonden: ", svXMLCTotalCount.ToString()));

                responseRoot = null;
                string xmlRequestPostData = null;

                logger.WriteEntry("wso0401", "Digipoort start versturen");

                foreach (string xmlFilePath in svXMLs)
                {
                    try
                    {
                        xmlRequestPostData = File.ReadAllText(xmlFilePath);

                        responseRoot = mcSoapClient.XMLBatchReceive(user, password, workbenchId, xmlRequestPostData);

                        // An empty response means the file was accepted. Any child node counts as
                        // a rejection: its XML becomes the error text and the loop stops, so with
                        // files A, B and C, a rejection of B means C is never sent.
                        if (responseRoot.ChildNodes.Count > 0)
                        {
                            resx = string.Empty;

                            foreach (XmlNode xn in responseRoot.ChildNodes)
                            {
                                resx += xn.OuterXml + "\r\n";
                            }
                            result.Text = resx;

                            send = true;

                            logger.WriteEntry("wso0401", "Fout bij ontvangen:" + resx);

                            result.Severity = NoticeKind.error;
                            break;
                        }

                        logger.WriteEntry("wso0401", string.Concat("Verzenden ", xmlFilePath, "' gereed."));
                    }
                    catch (Exception ex)
                    {
                        result.Text = ex.Message.ToString();

                        logger.WriteEntry("wso0401", "Fout bij ontvangen:" + result.Text);

                        send = true;
                        result.Severity = NoticeKind.error;
                        break;
                    }
                }
            }

            if (!send)
            {
                logger.WriteEntry("wso0401", "(ProcessWSO0401) alles Verstuurd succesvol");
                logger.WriteEntry("wso0401", "Verzenden afgerond");

                result.Text = "Gereed";
                result.Details = user;
                result.Severity = NoticeKind.ok;
            }
        }

        return result;
    }

    /// <summary>
    /// Splices typeUrl into the service's WSDL address just before ".asmx?WSDL", downloads and
    /// parses it, and returns the address of the Invoer_mcSoap port. The first extension of that
    /// port must be a SoapAddressBinding, otherwise the cast throws InvalidCastException.
    /// </summary>
    private string getMaxCredibleWebserviceUrl(int typeUrl)
    {
        XmlTextReader wsdlReader = new XmlTextReader(string.Concat("https://test-ws.maxcredible.nl/service/Invoer", typeUrl, ".asmx?WSDL"));
        // Prohibiting DTDs makes a WSDL that contains a DTD throw instead of being processed.
        wsdlReader.DtdProcessing = DtdProcessing.Prohibit;
        ServiceDescription invoerService = ServiceDescription.Read(wsdlReader);
        return ((SoapAddressBinding)(invoerService.Services["Invoer"].Ports["Invoer_mcSoap"].Extensions[0])).Location;
    }

    /// <summary>
    /// Returns the text of the first child of the node, or an empty string when the node is
    /// missing, has no children, or starts with an element whose Value is null, e.g. an empty host
    /// element yields "".
    /// </summary>
    private string getExistingNode(XmlDocument doc, string xpath)
    {
        string resultaat = string.Empty;
        XmlNode node = null;

        try
        {
            node = doc.SelectSingleNode(xpath);
            if (node != null)
            {
                resultaat = node.FirstChild.Value.ToString();
            }
        }
        catch (Exception) { }
        return resultaat;
    }

    /// <summary>
    /// Creates a PFX file through CertificateExporter, reopens it with the same password, and
    /// writes its public certificate next to it as a .cer file. Each nested stage appends its own
    /// failure note to Text, so the report shows how far it got. Only a full success sets ok and
    /// replaces Text with both file names. The four message_content nodes are required and throw to
    /// ProcessFile if missing.
    /// </summary>
    public IReport ExportCertificate(XmlDocument doc)
    {
        IReport result = new MessageNotice(NoticeKind.error, "ProcessWSV0101");
        result.Text = "Start";
        string ns = "//*[local-name() = 'sending_message']/*[local-name() = 'message_data']/*[local-name() = 'message_content']";

        X509Certificate2 cert;
        string certFile;
        string cerFile, password;
        string keyName = doc.SelectSingleNode(string.Concat(ns, "/*[local-name() = 'key_id']")).FirstChild.Value;
        certFile = doc.SelectSingleNode(string.Concat(ns, "/*[local-name() = 'certificate_file_name']")).FirstChild.Value;
        string basePath = doc.SelectSingleNode(string.Concat(ns, "/*[local-name() = 'base_path']")).FirstChild.Value;
        password = doc.SelectSingleNode(string.Concat(ns, "/*[local-name() = 'password']")).FirstChild.Value;

        result.Text = "Create cert";
        try
        {
            logger.WriteEntry("CreateCertificateFile", "Create cert");
            CertificateExporter.CreateSelfSignedPfx(certFile, password, keyName);
            logger.WriteEntry("CreateCertificateFile", string.Format("Certificate file {0} created", certFile));

            try
            {
                logger.WriteEntry("CreateCertificateFile", "Open cert");
                // The file must exist at certFile and open with password, so it depends on the
                // create step above having written it.
                cert = new X509Certificate2(certFile, password);
                logger.WriteEntry("CreateCertificateFile", "Cert opened");
                // A certificate without a private key makes PrivateKey null here, and the catch
                // reports that opening failed.
                logger.WriteEntry("CreateCertificateFile", string.Format("CN:{0} Thumbprint:{1} Signature:{2} ", cert.SubjectName, cert.Thumbprint, cert.PrivateKey.SignatureAlgorithm));
                result.Text = result.Text + string.Format("CN:{0} Thumbprint:{1} Signature:{2} ", cert.SubjectName, cert.Thumbprint, cert.PrivateKey.SignatureAlgorithm);

                try
                {
                    logger.WriteEntry("CreateCertificateFile", "Export cert");
                    // Only the extension changes, so a file named key.pfx gets key.cer in the same
                    // folder. X509ContentType.Cert exports the certificate without its private
                    // key.
                    cerFile = Path.ChangeExtension(certFile, ".cer");
                    File.WriteAllBytes(cerFile, cert.Export(X509ContentType.Cert));
                    logger.WriteEntry("CreateCertificateFile", string.Format("File {0} created", cerFile));
                    result.Text = string.Format("File {0} created\r\nFilename:{1}", certFile, cerFile);
                    result.Severity = NoticeKind.ok;
                }
                catch (Exception ex)
                {
                    result.Text = result.Text + "\r\n" + ex.ToString();
                }
            }
            catch (Exception)
            {
                result.Text = result.Text + "\r\n Openen certificaat is mislukt.";
            }
        }
        catch (Exception)
        {
            result.Text = result.Text + "\r\n Createn certificaat is mislukt.";
        }

        return result;
    }
}
