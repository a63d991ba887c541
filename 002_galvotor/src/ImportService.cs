/*
 * Runs one job described by an XML file. RunImport loads the file, reads a document-type attribute
 * and hands the parsed document to the handler whose type string matches. Handlers read their
 * settings by XPath under their own root path. They upload files over FTP, SFTP or SOAP, create
 * certificates or compute a file CRC, and each returns an IStatusReporter carrying an outcome,
 * report text and sometimes a message. The Log field is shared state: RunImport replaces it with a
 * file logger and passes it to clients and submitters, the handlers write into it, and RunImport
 * closes it once the job ends.
 */
using galvotor.Webservices.MaxCredible.InvoerMC;
using galvotor.Webservices.QUAVAREL.TrustIt.Services;
using Renci.SshNet;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Web.Services.Description;
using System.Xml;

internal sealed class ImportService
{
    /// <summary>
    /// Holds the log file path that RunImport derives from the configuration path.
    /// </summary>
    private string _strLogPath;

    /// <summary>
    /// Stands in as the logger until RunImport replaces it, so handlers called without RunImport
    /// write through this instance.
    /// </summary>
    internal FileLogger Log = new FileLogger(false, string.Empty, string.Empty);

    public ImportService()
    {
    }

    internal string GetLogPath()
    {
        return this._strLogPath;
    }

    internal void SetLogPath(string p_Path)
    {
        this._strLogPath = p_Path;
    }

    /// <summary>
    /// De kern van het proces.
    /// De xml bevat de configuratie; op basis van het documenttype wordt de activiteit uitgevoerd.
    /// </summary>
    public IStatusReporter RunImport(string p_XML, string p_Action, string[] p_Args)
    {
        IStatusReporter Result = new AlertMessage();

        try
        {
            XmlDocument v_Config = new XmlDocument();

            // The path is built by string concatenation, so it includes the configuration path
            // followed by a fixed suffix.
            this.SetLogPath(p_XML + StringLookup.Lookup(795579334));

            string v_strDocType = string.Empty;

            // The status is set to error before anything else runs. The catch below only sets
            // text, so a failure while loading or parsing the file leaves this error status in
            // place.
            Result.Report(Outcome.error);
            Result.Report(StringLookup.Lookup(795579315));

            // The logger from the field initialiser is kept when the log path is empty, so
            // later Log calls always have a target.
            if (this.GetLogPath() != string.Empty)
            {
                this.Log = new FileLogger(true, string.Empty, GetLogPath());
            }

            // XmlTextReader treats p_XML as a file path or URI. Whitespace-only nodes are dropped
            // and any DTD is ignored rather than processed.
            XmlTextReader v_XmlReader = new XmlTextReader(p_XML);
            v_XmlReader.WhitespaceHandling = WhitespaceHandling.None;
            v_XmlReader.DtdProcessing = DtdProcessing.Ignore;

            v_Config.Load(v_XmlReader);

            // A missing root node or attribute throws NullReferenceException, which the catch
            // below reports by its message.
            v_strDocType = v_Config.SelectSingleNode(StringLookup.Lookup(795576212)).Attributes.GetNamedItem(StringLookup.Lookup(795576841)).Value;

            this.Log.Log(StringLookup.Lookup(795584407), string.Concat(StringLookup.Lookup(795579305), v_strDocType));

            // The type is compared with == (ordinal and case-sensitive) against each candidate in
            // turn, and the first match selects the handler.
            if (v_strDocType == StringLookup.Lookup(795579292))
            {
                Result = this.RunTrustItImport(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795579276))
            {
                Result = this.RunBatchImport(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795579007))
            {
                Result = this.RunDirectoryListing(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795578967))
            {
                Result = this.RunMaxCredibleImport(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795578959))
            {
                Result = this.RegisterCertificate(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795578919))
            {
                Result = XeroDataExporter.ExecuteFromXml(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795578909))
            {
                Result = SforceQueryExporter.RunSyncFromXml(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795579133))
            {
                // Bekend documenttype zonder verwerking.
            }
            else if (v_strDocType == StringLookup.Lookup(795579091))
            {
                // The using block disposes the exporter even when BuildResult throws; the same
                // holds for the importer, submitters and exporter below.
                using (DebtorExporter v_Exporter = new DebtorExporter(v_Config))
                {
                    Result = v_Exporter.BuildResult();
                }
            }
            else if (v_strDocType == StringLookup.Lookup(795579083))
            {
                using (ListImporter v_Importer = new ListImporter(v_Config))
                {
                    Result = v_Importer.Import();
                }
            }
            else if (v_strDocType == StringLookup.Lookup(795579051))
            {
                Result = this.RunFileCrc(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795579034))
            {
                using (SapQueryExporter v_Exporter = new SapQueryExporter(v_Config))
                {
                    Result = v_Exporter.RunTransfer();
                }
            }
            else if (v_strDocType == StringLookup.Lookup(795579762))
            {
                // The submitter receives the shared logger, so its entries land in the same log
                // file.
                using (FileSubmitter v_Submitter = new FileSubmitter(v_Config, this.Log))
                {
                    Result = v_Submitter.SubmitFiles();
                }
            }
            else if (v_strDocType == StringLookup.Lookup(795579730))
            {
                Result = ConfigWriter.ExportConfiguration(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795579693))
            {
                Result = this.RunSftpImport(v_Config);
            }
            else if (v_strDocType == StringLookup.Lookup(795579651))
            {
                // This branch logs the document type a second time before the submitter runs.
                this.Log.Log(StringLookup.Lookup(795584407), string.Concat(StringLookup.Lookup(795579872), v_strDocType));
                using (InsideBusinessConnectSubmitter v_Submitter = new InsideBusinessConnectSubmitter(v_Config, this.Log))
                {
                    Result = v_Submitter.Submit();
                }
            }
            else
            {
                // An unrecognised type keeps the initial reporter and reports the type through a
                // format string.
                Result.Report(Outcome.error);
                Result.Report(string.Format(StringLookup.Lookup(795579843), v_strDocType));
            }

            // The final status and report text of whichever reporter the branch produced are
            // written to the log.
            this.Log.Log(StringLookup.Lookup(795575936), string.Concat(Result.Status().ToString(), StringLookup.Lookup(795579801), Result.Report()));
        }
        catch (Exception ex)
        {
            // Only the exception message is kept, not the stack trace, and the status stays as it
            // was at that moment.
            Result.Report(ex.Message);

            // Logging is wrapped separately so that a failing logger cannot keep the method from
            // closing the log and returning.
            try
            {
                this.Log.Log(StringLookup.Lookup(795584106), ex.Message);
            }
            catch (Exception)
            {
            }
        }

        // Closed on both the success path and the exception path.
        this.Log.Close();

        return Result;
    }

    /// <summary>
    /// Outbound: het uploaden van een bestand.
    /// </summary>
    public IStatusReporter RunTrustItImport(XmlDocument v_Config)
    {
        // The required settings are read without guards. A missing element throws
        // NullReferenceException out of this method, and RunImport's catch handles it when the
        // call comes from there.
        string v_strXMLPath = StringLookup.Lookup(795579777);

        string v_strEndPointUrl = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795586870)).FirstChild.Value;

        string v_strUserName = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795579519)).FirstChild.Value;
        string v_strPassword = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795589305)).FirstChild.Value;

        string v_strAdministrationCode = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795579503)).FirstChild.Value;
        string v_strOutbPath = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795579465)).FirstChild.Value;

        string v_strProxyUrl = string.Empty;
        string v_strProxyUserName = string.Empty;
        string v_strProxyPassword = string.Empty;
        bool v_boolUseProxy = false;

        // The proxy settings are optional. Reading stops at the first missing element: if the
        // proxy user name element is absent, the flag and URL are already set but the user name
        // and password stay empty.
        try
        {
            // The proxy is enabled only when the element text exactly equals the looked-up value.
            v_boolUseProxy = (v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795586674)).FirstChild.Value == StringLookup.Lookup(795586661));
            v_strProxyUrl = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795586670)).FirstChild.Value;
            v_strProxyUserName = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795586629)).FirstChild.Value;
            v_strProxyPassword = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795586619)).FirstChild.Value;
        }
        catch (Exception)
        {
        }

        return this.UploadTrustItFile(v_strEndPointUrl, v_strUserName, v_strPassword, v_strAdministrationCode, v_strOutbPath, v_boolUseProxy, v_strProxyUrl, v_strProxyUserName, v_strProxyPassword);
    }

    /// <summary>
    /// Algemeen - Het uploaden van een bestand.
    /// </summary>
    public IStatusReporter UploadTrustItFile(string p_EndPointUrl, string p_UserName, string p_Password, string p_AdministrationCode, string p_Outgoing, bool p_UseProxy, string p_ProxyUrl, string p_ProxyUserName, string p_ProxyPassword)
    {

        IStatusReporter vResult = new AlertMessage();
        // Detail is set to the same looked-up string that RunImport uses to select this handler.
        vResult.Detail(StringLookup.Lookup(795579292));

        string outBoundContent = string.Empty;

        try
        {
            vResult.Report(StringLookup.Lookup(795579449));

            // Transport security requires an HTTPS endpoint. One-hour send and receive timeouts
            // leave room for large uploads.
            var v_Binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            v_Binding.Name = StringLookup.Lookup(795579412);
            v_Binding.SendTimeout = new TimeSpan(1, 0, 0);
            v_Binding.ReceiveTimeout = new TimeSpan(1, 0, 0);

            var v_Adr = new EndpointAddress(p_EndPointUrl);

            vResult.Report(string.Format(StringLookup.Lookup(795579401), v_Adr.ToString()));
            this.Log.Log(StringLookup.Lookup(795584407), StringLookup.Lookup(795579625) + v_Adr);

            var v_Serv = new ImportSoapClient(v_Binding, v_Adr);
            vResult.Report(StringLookup.Lookup(795579615));

            // The proxy is applied to the binding after the client is built but before Upload
            // makes the first call.
            this.ConfigureProxy(v_Serv, p_UseProxy, p_ProxyUrl, p_ProxyUserName, p_ProxyPassword);

            this.Log.Log(StringLookup.Lookup(795584407), StringLookup.Lookup(795579577) + p_Outgoing);
            vResult.Report(string.Format(StringLookup.Lookup(795579536), p_Outgoing));

            // The whole file is read into memory as a single string that becomes the upload
            // payload.
            outBoundContent = File.ReadAllText(p_Outgoing);

            this.Log.Log(StringLookup.Lookup(795584407), StringLookup.Lookup(795580277) + p_Outgoing);
            vResult.Report(string.Format(StringLookup.Lookup(795580260), p_Outgoing));

            v_Serv.Upload(p_UserName, p_Password, p_AdministrationCode, outBoundContent);

            this.Log.Log(StringLookup.Lookup(795584407), StringLookup.Lookup(795587546));
            vResult.Report(StringLookup.Lookup(795580235));

            // Ok is reported only after Upload returns without throwing.
            vResult.Report(Outcome.Ok);
        }
        catch (Exception ex)
        {
            try
            {
                // The new report text combines the last progress message with the exception
                // message, which shows the step that failed. No Outcome is set here, so the status
                // stays as the new AlertMessage started.
                vResult.Report(string.Format(StringLookup.Lookup(795580192), vResult.Report(), ex.Message));
                this.Log.Log(StringLookup.Lookup(795584106), vResult.Report());
            }
            catch (Exception)
            {
            }
        }

        return vResult;
    }

    /// <summary>
    /// Outbound: Setten proxy connectiviteit.
    /// </summary>
    private void ConfigureProxy<TChannel>(ClientBase<TChannel> client, bool p_UseProxy, string p_ProxyUrl, string p_UserName, string p_Password) where TChannel : class
    {
        // When the proxy is disabled, the client's binding is left untouched.
        if (!p_UseProxy)
        {
            return;
        }

        // Only a BasicHttpBinding gets proxy settings; any other binding is returned unchanged.
        var basicHttp = client.Endpoint.Binding as BasicHttpBinding;
        if (basicHttp == null)
        {
            return;
        }

        // new Uri throws UriFormatException on an empty or malformed URL, which
        // UploadTrustItFile's catch then reports.
        basicHttp.ProxyAddress = new Uri(p_ProxyUrl);
        // The system default proxy is turned off so the explicit ProxyAddress is used.
        basicHttp.UseDefaultWebProxy = false;
        basicHttp.Security.Mode = BasicHttpSecurityMode.Transport;
        // The server gets no HTTP client credential, while the proxy gets Basic authentication;
        // the user name and password set below serve that proxy authentication.
        basicHttp.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
        basicHttp.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;

        if (client.ClientCredentials == null)
        {
            return;
        }

        client.ClientCredentials.UserName.UserName = p_UserName;
        client.ClientCredentials.UserName.Password = p_Password;
    }

    /// <summary>
    /// Outbound: verzoek toegang verlenen.
    /// </summary>
    public IStatusReporter RunBatchImport(XmlDocument v_Config)
    {
        //Step - Set result
        IStatusReporter Result = new AlertMessage();
        Result.Detail(StringLookup.Lookup(795579276));
        // The report starts empty so the per-entry status lines below can be appended to it.
        Result.Report(string.Empty);

        try
        {
            int v_intEntryCount = 0;
            bool v_boolResult = false;

            int v_intSendCount = 0;

            int v_intFailCount = 0;

            v_intSendCount = 0;

            v_intEntryCount = 0;

            int v_intCount = 1;

            string v_strXMLPath = StringLookup.Lookup(795580171);

            FtpClient v_Ftp = new FtpClient();
            // GetNodeValue returns an empty string for missing elements, so absent FTP settings do
            // not throw at this point.
            v_Ftp.Address(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795580392)));
            v_Ftp.Username(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795579519)));
            v_Ftp.Password(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795589305)));
            v_Ftp.Thumbprint(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795580372)));

            v_Ftp.Logger = this.Log;

            // The number of selected entries is kept so the send count can be checked against it
            // afterwards.
            XmlNodeList v_NodesLst = v_Config.SelectNodes(v_strXMLPath + StringLookup.Lookup(795580357));
            v_intEntryCount = v_NodesLst.Count;

            this.Log.Log(StringLookup.Lookup(795584407), string.Format(StringLookup.Lookup(795580343), v_intEntryCount));

            foreach (XmlNode v_NodeEntry in v_NodesLst)
            {
                // Source and target are read without guards. A missing element throws, skips the
                // remaining entries and leads to the outer catch, although earlier uploads have
                // already happened.
                string v_strSource = v_NodeEntry.SelectSingleNode(StringLookup.Lookup(795580306)).FirstChild.Value;
                string v_strTarget = v_NodeEntry.SelectSingleNode(StringLookup.Lookup(795580297)).FirstChild.Value;

                v_boolResult = false;

                v_boolResult = v_Ftp.UploadFile(v_strSource, v_strTarget);

                // Each entry appends its index, a separator and the client's last status plus a
                // newline; the second entry, for example, adds a line starting with 2.
                Result.Report(Result.Report() + v_intCount + StringLookup.Lookup(795579801) + v_Ftp.LastStatus() + Environment.NewLine);

                if (v_boolResult)
                {
                    v_intSendCount++;
                }
                else
                {
                    v_intFailCount++;
                }

                v_intCount++;
            }

            // Ok is set only when no entry failed and every entry was sent, which includes the
            // case of zero entries (0 sent equals 0 entries). When any entry fails, no Outcome is
            // set here and the reporter keeps its initial status.
            if (v_intFailCount == 0)
            {
                if (v_intSendCount == v_intEntryCount)
                {
                    Result.Report(Outcome.Ok);
                }
                else
                {
                    Result.Report(Outcome.error);
                }
            }

            // The thumbprint is reported even when some entries failed.
            Result.Message(StringLookup.Lookup(795580028) + v_Ftp.Thumbprint());

            this.Log.Log(StringLookup.Lookup(795584407), StringLookup.Lookup(795580013) + v_intSendCount + StringLookup.Lookup(795579997) + v_intEntryCount);
        }
        catch (Exception ex)
        {
            // The exception text replaces the per-entry lines collected so far.
            Result.Report(Outcome.error);
            Result.Report(ex.ToString());
            this.Log.Log(StringLookup.Lookup(795584106), ex.ToString());
        }

        return Result;
    }

    /// <summary>
    /// Outbound: Digipoort check vtv aanvraag status.
    /// </summary>
    public IStatusReporter RunDirectoryListing(XmlDocument v_Config)
    {

        IStatusReporter Result = new AlertMessage();
        Result.Detail(StringLookup.Lookup(795579007));
        Result.Report(string.Empty);

        // This log line is written before the try, so an exception from the logger itself is not
        // caught here.
        this.Log.Log(StringLookup.Lookup(795584407), StringLookup.Lookup(795584863));

        try
        {
            FtpClient v_Ftp;

            string v_strXMLPath = StringLookup.Lookup(795579974);

            v_Ftp = new FtpClient();
            v_Ftp.Address(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795580392)));
            v_Ftp.Username(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795579519)));
            v_Ftp.Password(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795589305)));
            v_Ftp.Thumbprint(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795580372)));

            v_Ftp.Logger = this.Log;

            string v_strListing = v_Ftp.ListCurrentDirectory();

            // Ok is reported as soon as the listing call returns.
            Result.Report(Outcome.Ok);
            Result.Message(StringLookup.Lookup(795580028) + v_Ftp.Thumbprint());
            // The report was set to empty at the start, so it ends up holding just the listing
            // text.
            Result.Report(Result.Report() + v_strListing);
        }
        catch (Exception ex)
        {
            Result.Report(Outcome.error);
            Result.Report(ex.ToString());
            this.Log.Log(StringLookup.Lookup(795584106), ex.ToString());
        }

        return Result;
    }

    /// <summary>
    /// Outbound: aanvragen inknipsels.
    /// </summary>
    public IStatusReporter RunMaxCredibleImport(XmlDocument v_Config)
    {
        // Like RunTrustItImport, this reads its settings without guards and has no catch of its
        // own, so any failure here propagates to the caller.
        string v_strXMLPath = StringLookup.Lookup(795579948);

        string v_strUserName = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795579519)).FirstChild.Value;
        string v_strPassword = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795589305)).FirstChild.Value;

        string v_strCertificateName = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795580146)).FirstChild.Value;
        string v_strExportDirectory = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795580139)).FirstChild.Value;
        string v_strBatchName = v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795580096)).FirstChild.Value;
        // int.Parse throws on a missing or non-numeric server id. This runs before any logging or
        // connection.
        int v_intServerId = int.Parse(v_Config.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795580083)).FirstChild.Value);

        return this.SendCertificateBatch(v_strUserName, v_strPassword, v_strCertificateName, v_strExportDirectory, v_strBatchName, v_intServerId);

    }

    /// <summary>
    /// Algemeen - aanvragen inknipsels.
    /// </summary>
    public IStatusReporter SendCertificateBatch(string p_UserName, string p_Password, string p_CertificateName, string p_ExportDirectory, string p_BatchName, int p_ServerId)
    {

        IStatusReporter Result = new AlertMessage();
        Result.Detail(StringLookup.Lookup(795578967));

        this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580067));

        bool v_boolError = false;

        // When the export directory does not exist, nothing further runs and the reporter comes
        // back with only Detail set.
        if (Directory.Exists(p_ExportDirectory))
        {

            X509Certificate2 v_cert;
            string v_strContent;
            XmlNode v_Response;

            // The certificate is searched for in the current user's personal store.
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);

            v_cert = null;

            try
            {
                this.Log.Log(StringLookup.Lookup(795578967), string.Format(StringLookup.Lookup(795580079), p_CertificateName));
                // With validOnly set to true, only valid certificates are returned. Indexing [0]
                // throws when nothing matches, and the catch turns that into an error result.
                v_cert = store.Certificates.Find(X509FindType.FindBySubjectName, p_CertificateName, true)[0];
                this.Log.Log(StringLookup.Lookup(795578967), string.Format(StringLookup.Lookup(795580034), v_cert.NotAfter.ToString()));
            }
            catch
            {
                this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580769));
                Result.Report(StringLookup.Lookup(795580769));
                Result.Report(Outcome.error);
                v_boolError = true;
            }

            if (!v_boolError)
            {

                // The endpoint address is resolved from the service description for this server id
                // before the client is built.
                var v_Loc = this.GetBatchServiceUrl(p_ServerId);
                var v_Binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                v_Binding.Name = StringLookup.Lookup(795580764);
                // The service authenticates the client with the certificate found above. Only the
                // send timeout is raised; the receive timeout keeps its default.
                v_Binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                v_Binding.SendTimeout = new TimeSpan(1, 0, 0);
                var v_Adr = new EndpointAddress(v_Loc);

                this.Log.Log(StringLookup.Lookup(795578967), string.Format(StringLookup.Lookup(795580720), v_Loc));

                var serv = new Invoer_mcSoapClient(v_Binding, v_Adr);

                if (v_cert != null)
                {
                    serv.ClientCredentials.ClientCertificate.Certificate = v_cert;
                }

                // GetFiles searches only the top level of the directory, using the looked-up
                // pattern.
                string[] vFiles = Directory.GetFiles(p_ExportDirectory, StringLookup.Lookup(795580692));
                int vCount = vFiles.Count();
                this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580686) + vCount.ToString());

                v_Response = null;
                v_strContent = null;

                this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580905));

                // Files are sent in the order GetFiles returns them. The first rejected file or
                // exception stops the loop, and files already sent stay sent.
                foreach (var file in vFiles)
                {
                    try
                    {
                        v_strContent = File.ReadAllText(file);
                        v_Response = serv.XMLBatchReceive(p_UserName, p_Password, p_BatchName, v_strContent);

                        // A response with any child nodes is treated as a rejection. Each child's
                        // OuterXml is concatenated, followed by a separator.
                        if (v_Response.ChildNodes.Count > 0)
                        {
                            string v_strResponse = string.Empty;

                            foreach (XmlNode v_Node in v_Response.ChildNodes)
                            {
                                v_strResponse = string.Concat(v_strResponse, v_Node.OuterXml, StringLookup.Lookup(795580864));
                            }

                            Result.Report(v_strResponse);
                            v_boolError = true;
                            this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580875) + v_strResponse);

                            Result.Report(Outcome.error);
                            break;
                        }
                        else
                        {
                            this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580857) + file + StringLookup.Lookup(795580836));
                        }
                    }
                    catch (Exception ex)
                    {
                        Result.Report(ex.Message.ToString());
                        this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580820) + Result.Report());
                        v_boolError = true;
                        Result.Report(Outcome.error);
                        break;
                    }
                }
            }

            // The success path sets the message to the user name and the status to Ok.
            if (!v_boolError)
            {
                this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580805));
                this.Log.Log(StringLookup.Lookup(795578967), StringLookup.Lookup(795580522));
                Result.Report(StringLookup.Lookup(795580235));

                Result.Message(p_UserName);
                Result.Report(Outcome.Ok);
            }
        }

        return Result;
    }

    /// <summary>
    /// Outbound: ophalen url van de batch service.
    /// </summary>
    private string GetBatchServiceUrl(int p_ServerId)
    {
        // The WSDL address is built around the configured server id, and the document is fetched and
        // parsed on each call.
        string vWsdlUrl = StringLookup.Lookup(795580500) + p_ServerId + StringLookup.Lookup(795576762);

        // The service description is downloaded from that URL and parsed on each call.
        var v_Reader = new XmlTextReader(vWsdlUrl);
        v_Reader.DtdProcessing = DtdProcessing.Ignore;

        var doc = ServiceDescription.Read(v_Reader);
        // The port's first extension is cast to SoapAddressBinding. A missing service or port name
        // yields null and throws; an extension of another type throws InvalidCastException.
        var soapAddress = (SoapAddressBinding)doc.Services[StringLookup.Lookup(795580461)].Ports[StringLookup.Lookup(795580764)].Extensions[0];

        return soapAddress.Location;
    }

    private string GetNodeValue(XmlDocument p_Config, string p_strNode)
    {
        // Both a missing element and an element with no child (whose exception is swallowed) give
        // an empty string, so callers cannot tell a missing setting from an empty one.
        string vReturn = string.Empty;

        XmlNode vNode = null;

        try
        {
            vNode = p_Config.SelectSingleNode(p_strNode);

            if (vNode != null)
            {
                vReturn = vNode.FirstChild.Value.ToString();
            }
        }
        catch (Exception)
        {
        }

        return vReturn;
    }

    /// <summary>
    /// Outbound: aanvraag certificaten.
    /// </summary>
    public IStatusReporter RegisterCertificate(XmlDocument v_Config)
    {

        // Starts in error and reaches Ok only after every step below succeeds.
        IStatusReporter Result = new AlertMessage(Outcome.error, StringLookup.Lookup(795580445));
        Result.Report(StringLookup.Lookup(795580669));

        string v_strXMLPath = StringLookup.Lookup(795580639);

        // These reads happen before the try, so a missing element throws out of this method.
        string v_strCommonName = v_Config.SelectSingleNode(string.Concat(v_strXMLPath, StringLookup.Lookup(795580581))).FirstChild.Value;
        string v_strPFXFile = v_Config.SelectSingleNode(string.Concat(v_strXMLPath, StringLookup.Lookup(795575796))).FirstChild.Value;
        string v_strPfxPath = v_Config.SelectSingleNode(string.Concat(v_strXMLPath, StringLookup.Lookup(795580562))).FirstChild.Value;
        string v_strPassword = v_Config.SelectSingleNode(string.Concat(v_strXMLPath, StringLookup.Lookup(795589305))).FirstChild.Value;

        X509Certificate2 cert;

        Result.Report(StringLookup.Lookup(795580545));

        try
        {
            this.Log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795581265));
            // The PFX is created first and then loaded back at 863 to read its subject, thumbprint
            // and key algorithm.
            CertificateExporter.CreatePfxFile(v_strPFXFile, v_strPassword, v_strCommonName);

            this.Log.Log(StringLookup.Lookup(795585887), string.Format(StringLookup.Lookup(795581247), v_strPFXFile));

            // Each nested try appends its own text, so the report shows which stage failed: PFX
            // creation, loading, or .cer export.
            try
            {
                this.Log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795581195));

                cert = new X509Certificate2(v_strPFXFile, v_strPassword);

                this.Log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795581393));
                this.Log.Log(StringLookup.Lookup(795585887), string.Format(StringLookup.Lookup(795581367), cert.SubjectName, cert.Thumbprint, cert.PrivateKey.SignatureAlgorithm));

                Result.Report(Result.Report() + string.Format(StringLookup.Lookup(795581367), cert.SubjectName, cert.Thumbprint, cert.PrivateKey.SignatureAlgorithm));

                try
                {
                    this.Log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795581050));

                    // The .cer file takes the PFX file's name with its extension changed.
                    string v_strCerFilePath = Path.ChangeExtension(v_strPFXFile, StringLookup.Lookup(795580970));

                    // X509ContentType.Cert exports only the public certificate, with no private
                    // key.
                    File.WriteAllBytes(v_strCerFilePath, cert.Export(X509ContentType.Cert));

                    this.Log.Log(StringLookup.Lookup(795585887), string.Format(StringLookup.Lookup(795580951), v_strCerFilePath));

                    // This replaces the accumulated report text with the success message that
                    // names both files.
                    Result.Report(string.Format(StringLookup.Lookup(795581178), v_strPFXFile, v_strCerFilePath));
                    Result.Report(Outcome.Ok);
                }
                catch (Exception ex)
                {
                    Result.Report(Result.Report() + StringLookup.Lookup(795581124) + ex.ToString());
                }
            }
            catch (Exception)
            {
                Result.Report(Result.Report() + StringLookup.Lookup(795581119));
            }
        }
        catch (Exception)
        {
            Result.Report(Result.Report() + StringLookup.Lookup(795581078));
        }

        return Result;
    }

    /// <summary>
    /// Inbound: opvragen van de pakbon.
    /// </summary>
    public IStatusReporter RunFileCrc(XmlDocument v_Config)
    {
        // Starts in error; Ok is set only after the CRC is computed.
        IStatusReporter Result = new AlertMessage(Outcome.error, StringLookup.Lookup(795581796));
        Result.Report(StringLookup.Lookup(795580669));

        // The file path is read without a guard, so a missing element throws out of this method.
        string v_strFilePath = v_Config.SelectSingleNode(StringLookup.Lookup(795581768)).FirstChild.Value;

        Result.Report(StringLookup.Lookup(795581796));

        try
        {
            string v_strCrc = galvotor.Digipoort.CalculateCRC.GetFileCrc32(v_strFilePath);

            Result.Report(StringLookup.Lookup(795581712) + v_strFilePath + StringLookup.Lookup(795581700) + v_strCrc);
            // The CRC alone goes into the message, so callers can read it without parsing the
            // report text.
            Result.Message(v_strCrc);
            Result.Report(Outcome.Ok);
        }
        catch (Exception ex)
        {
            // The failure text is appended to the existing report, and the status stays at error.
            Result.Report(Result.Report() + string.Format(StringLookup.Lookup(795581945), ex.ToString()));
        }

        return Result;
    }

    /// <summary>
    /// Inbound: versturen van berichten via sftp.
    /// </summary>
    public IStatusReporter RunSftpImport(XmlDocument v_Config)
    {
        SftpSettings v_SftpSettings;
        IStatusReporter Result = new AlertMessage();
        Result.Detail(StringLookup.Lookup(795579693));
        Result.Report(string.Empty);

        try
        {
            string v_strXMLPath = StringLookup.Lookup(795581874);

            int v_intCount = 1;

            int v_intSendCount = 0;
            int v_intEntryCount = 0;
            int v_intFailCount = 0;

            v_SftpSettings = new SftpSettings();
            v_SftpSettings.SetHost(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795581846)));
            // An absent port element gives an empty string from GetNodeValue, so int.Parse throws
            // FormatException and the outer catch reports it.
            v_SftpSettings.SetPort(int.Parse(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795581830))));
            v_SftpSettings.SetUserName(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795579519)));
            v_SftpSettings.SetEncryptedPassword(this.GetNodeValue(v_Config, v_strXMLPath + StringLookup.Lookup(795589305)));
            // Connection and transfer timeout is 30 minutes.
            v_SftpSettings.SetTimeout(new TimeSpan(0, 0, 30, 0));
            v_SftpSettings.logger = this.Log;

            XmlNodeList v_NodesLst = v_Config.SelectNodes(v_strXMLPath + StringLookup.Lookup(795580357));
            v_intEntryCount = v_NodesLst.Count;

            // The client is created outside the inner try, but the finally below disposes it once
            // the try is entered.
            SftpClient v_SFTPClient = v_SftpSettings.CreateClient();

            try
            {
                // A failed connection goes through the finally, which disposes the client, and
                // then into the outer catch.
                v_SFTPClient.Connect();

                this.Log.Log(StringLookup.Lookup(795584407), string.Format(StringLookup.Lookup(795580343), v_intEntryCount));

                foreach (XmlNode v_NodeEntry in v_NodesLst)
                {
                    string v_strSource = v_NodeEntry.SelectSingleNode(StringLookup.Lookup(795580306)).FirstChild.Value;
                    string v_strTarget = v_NodeEntry.SelectSingleNode(StringLookup.Lookup(795580297)).FirstChild.Value;

                    // A failed upload is counted and the loop continues with the next entry;
                    // unlike the FTP variant, no per-entry line is added to the report.
                    if (v_SftpSettings.Upload(v_SFTPClient, v_strSource, v_strTarget))
                    {
                        v_intSendCount++;
                    }
                    else
                    {
                        v_intFailCount++;
                    }

                    v_intCount++;
                }

                // Same rule as the FTP batch: Ok only when no entry failed and all were sent,
                // including zero entries.
                if (v_intFailCount == 0)
                {
                    if (v_intSendCount == v_intEntryCount)
                    {
                        Result.Report(Outcome.Ok);
                    }
                    else
                    {
                        Result.Report(Outcome.error);
                    }
                }

                this.Log.Log(StringLookup.Lookup(795584407), StringLookup.Lookup(795580013) + v_intSendCount + StringLookup.Lookup(795579997) + v_intEntryCount);

                // Disconnect is reached only when no exception occurred, while the finally
                // disposes the client either way.
                v_SFTPClient.Disconnect();
            }
            finally
            {
                if (v_SFTPClient != null)
                {
                    v_SFTPClient.Dispose();
                }
            }
        }
        catch (Exception ex)
        {
            Result.Report(Outcome.error);
            Result.Report(ex.ToString());
            this.Log.Log(StringLookup.Lookup(795584106), ex.ToString());
        }

        return Result;
    }
}
