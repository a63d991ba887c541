/*
 * Runs FTP-over-TLS operations with FtpWebRequest. Every public operation first calls
 * CreateFtpWebRequest, which builds a fresh request for a full ftp URI with the stored credentials
 * and TLS enabled. The operation then sets the FTP method, sends it and reads the response. The
 * outcome ends up in ResponseStatus, in the text that accumulates in Log or ErrorLog, and in the
 * return value. During the TLS handshake the process-wide validation callback installed by the
 * constructor runs AcceptAllCertificatePolicy. That method accepts a certificate that is valid,
 * one whose thumbprint equals HostKey, or one the user approves in a dialog, and it records the
 * approved thumbprint in HostKey.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using galvotor.Core.Diagostics.Logging;
using System.Net.Security;
using System.Windows.Forms;


namespace galvotor.Core.Net.Ftps
{
    public class FtpsHelper
    {
        public string Host { get; set; }
        public string HostKey { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ResponseStatus { get; set; }
        public string Log { get; set; }
        public string ErrorLog { get; set; }

        public bool SilentMode { get; set; }

        /// <summary>
        /// The log is built with logging switched off, so every log.WriteLog call in this class
        /// does nothing unless this internal field is replaced with an enabled LogFile. Otherwise
        /// the only record of progress is Log, ErrorLog and ResponseStatus.
        /// </summary>
        internal LogFile log = new LogFile(false, "", "");

        /// <summary>
        /// Holds the request of the operation that is running. Each operation overwrites it, so
        /// calls on one instance must not overlap.
        /// </summary>
        private FtpWebRequest request = null;
        private bool certifcateOK = false;
        /// <summary>
        /// Limits the raw certificate dump to the console to the first accepted unknown certificate
        /// of this instance.
        /// </summary>
        private bool certificateHasBeenShown = false;

        /// <summary>
        /// The callback is assigned to a static ServicePointManager property, so it handles every
        /// TLS connection made through that class in the application domain. The instance
        /// constructed most recently is the one whose HostKey and SilentMode are used. Log and
        /// ErrorLog start empty and are only appended to afterwards.
        /// </summary>
        public FtpsHelper()
        {
            // Forceer dat wij het certificaat in ieder geval een keer te zien krijgen,
            // ook als het verder niet failt.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(AcceptAllCertificatePolicy);
            Log = "";
            ErrorLog = "";

            SilentMode = false;

            certificateHasBeenShown = false;
        }

        // A certificate that does not pass validation is compared with the known thumbprint.
        // When it is unknown, a windows interface pops up, which lets you compare the certificate with that of the provider.
        public bool AcceptAllCertificatePolicy(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Accept certificates that pass the standard validation
            certifcateOK = sslPolicyErrors == SslPolicyErrors.None;
            
            log.WriteLog("FTP Status", "Verifying certificate...");

            // Checks run in this order: standard validation, then the stored thumbprint, then
            // rejection in silent mode or a question to the user.
            if (!certifcateOK)
            {
                // Hash code opvragen en nakijken indien bekend.
                if (certificate is X509Certificate2)
                {
                    // Certificaat vergelijken met laatste bekende
                    X509Certificate2 certificate2 = (X509Certificate2)certificate;
                    // The comparison is an exact, case-sensitive string match, so HostKey must
                    // hold the thumbprint in the uppercase hex form that
                    // X509Certificate2.Thumbprint returns.
                    if (certificate2.Thumbprint == HostKey)
                    {
                        certifcateOK = true;
                        log.WriteLog("Status", "Certificate thumbprint accepted: " + HostKey);
                        return certifcateOK;
                    }
                }


                // Certificaat onbekend, we vragen aan de opdrachtgever of we het mogen accepteren.
                // Onbekende certificaten kunnen niet geaccepteerd worden bij een SilentMode run.
                if (SilentMode)
                {
                    // In silent mode an unknown certificate is only logged. certifcateOK stays
                    // false, so the connection is refused.
                    log.WriteLog("error", "Unknown certificate. Cannot accept certificate while running in silent mode. Certificate: " + Environment.NewLine + certificate.ToString());
                }
                else if (MessageBox.Show(certificate.ToString(), "Onbekend certificaat. Wilt u deze accepteren?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Onbekend max 1 keer in de log uitserveren.
                    if (!certificateHasBeenShown)
                    {
                        // The flag is set before printing, so later accepted certificates on this
                        // instance are accepted without being printed again.
                        certificateHasBeenShown = true;

                        log.WriteLog("certificate", Environment.NewLine + certificate.ToString());
                        Console.WriteLine("<RawCertDataString>" + Environment.NewLine + certificate.GetRawCertDataString() + Environment.NewLine + "</RawCertDataString>");
                    }

                    certifcateOK = true;

                    // Geaccepteerd certificaat onthouden
                    X509Certificate2 acceptedCertificate = certificate as X509Certificate2;
                    if (acceptedCertificate != null)
                    {
                        // Storing the accepted thumbprint means the next handshake with the same
                        // certificate passes at the thumbprint check without a dialog. Callers can
                        // read HostKey back to keep it for later runs.
                        HostKey = acceptedCertificate.Thumbprint;
                    }
                }

            }

            // The method returns false when the user answers No or when silent mode rejects the
            // certificate. The request then fails with an exception from GetResponse or
            // GetRequestStream.
            return certifcateOK;
        }

        /// <summary>
        /// Close only drops the reference to the last request. It closes no connection itself.
        /// </summary>
        public void Close()
        {
            request = null;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        private void CreateFtpWebRequest()
        {
            // The overload without arguments targets Host itself, so Host must be a complete ftp
            // URI.
            CreateFtpWebRequest(Host);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        private void CreateFtpWebRequest(string path)
        {
            Uri directory = new Uri(path);

            try
            {
                // get the object used to communicate with the server
                request = (FtpWebRequest)WebRequest.Create(directory);

                // Look to see if ftp server should keepalive after request
                request.KeepAlive = true;

                // Passive mode lets the client open the data connection. Binary mode transfers
                // file bytes unchanged.
                request.UsePassive = true;
                request.UseBinary = true;

                // Need to use this to get the ftps connection
                request.EnableSsl = true;

                // The credentials are read each time a request is created, so changes to UserName
                // or Password take effect from the next operation.
                NetworkCredential networkCredential = new NetworkCredential(this.UserName, this.Password);
                request.Credentials = networkCredential;
            }
            catch (Exception ex)
            {
                log.WriteLog("Status", "Cannot create webrequest " + path);
                throw ex;
            }
        }

        public string ListDirectoryDetails()
        {
            return ListDirectoryDetails(Host);
        }

        /// <summary>
        /// This method has no try/catch, so connection, certificate and server errors reach the
        /// caller as exceptions instead of a false result. The whole listing is read into one
        /// string. The status line is appended to Log directly after any earlier text.
        /// </summary>
        public string ListDirectoryDetails(string remoteDir)
        {
            // request is what we send our commands to
            CreateFtpWebRequest(remoteDir);

            // Set dir list details command for request
            request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

            log.WriteLog("FTP Status", "List directory..." + request.Method);

            // Sent command to server and waits for return string.
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();

            // Start to read response from request
            Stream responseStream = response.GetResponseStream();

            // StreamReader used to read the string as it comes in
            StreamReader reader = new StreamReader(responseStream);

            // get the returned text
            string responseText = reader.ReadToEnd();

            log.WriteLog("FTP Response", Environment.NewLine + responseText);

            ResponseStatus = response.StatusDescription;

            log.WriteLog("FTP Status", response.StatusDescription);

            reader.Close();
            response.Close();

            Log += String.Format("Directory List Complete, status {0}", response.StatusDescription);

            return responseText;
        }

        public string ListDirectory()
        {
            return ListDirectory(Host);
        }

        /// <summary>
        /// WebRequestMethods.Ftp.ListDirectory requests names only, while ListDirectoryDetails
        /// requests the full lines with sizes and dates. Error handling is the same as in
        /// ListDirectoryDetails.
        /// </summary>
        public string ListDirectory(string remoteDir)
        {
            // request is what we send our commands to
            CreateFtpWebRequest(remoteDir);

            // Set dir list command for request
            request.Method = WebRequestMethods.Ftp.ListDirectory;

            log.WriteLog("FTP Status", "List directory..." + request.Method);

            // Sent command to server and waits for return string.
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();

            // Start to read response from request
            Stream responseStream = response.GetResponseStream();

            // StreamReader used to read the string as it comes in
            StreamReader reader = new StreamReader(responseStream);

            // get the returned text
            string responseText = reader.ReadToEnd();

            log.WriteLog("FTP Response", Environment.NewLine + responseText);

            ResponseStatus = response.StatusDescription;

            log.WriteLog("FTP Status", response.StatusDescription);

            ResponseStatus = response.StatusDescription;

            reader.Close();
            response.Close();

            Log += String.Format("Directory List Complete, status {0}", response.StatusDescription);

            return responseText;
        }

        /// <summary>
        /// The whole source file is read into memory, and ContentLength is set to its exact byte
        /// count. Building the request happens outside the try, so a bad remote URI throws.
        /// Failures inside the try are appended to Log, not ErrorLog, and produce false.
        /// </summary>
        public bool UploadFile(string sourceFileName, string remoteFileName)
        {
            bool result = false;

            // get the object used to communicate with the server
            CreateFtpWebRequest(remoteFileName);

            try
            {
                request.Method = WebRequestMethods.Ftp.UploadFile;

                log.WriteLog("FTP Status", "Uploading file " + sourceFileName);

                // Read the file
                byte[] fileContents = File.ReadAllBytes(sourceFileName);
                request.ContentLength = fileContents.Length;

                // Start the upload process.
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(fileContents, 0, fileContents.Length);
                // Closing the request stream completes the data transfer. It has to happen before
                // GetResponse, which then waits for the server's final reply.
                requestStream.Close();

                // Get response
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                ResponseStatus = response.StatusDescription;
                // true means only that the server replied without an exception being raised. The
                // reply text is kept in ResponseStatus.
                result = true;

                log.WriteLog("FTP Status", String.Format("Response status: {0}", response.StatusDescription));
                response.Close();
            }
            catch (Exception ex)
            {
                Log += String.Format(ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// The request and its method are set up outside the try, so an invalid URI throws to the
        /// caller. Server errors are caught, appended to ErrorLog and reported as false.
        /// </summary>
        public bool DeleteFile(string remoteFilename)
        {
            CreateFtpWebRequest(remoteFilename);
            request.Method = WebRequestMethods.Ftp.DeleteFile;
            log.WriteLog("FTP Status", "Delete file " + remoteFilename);

            try
            {
                // Start the delete process.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());

                // Show status
                Console.WriteLine(reader.ReadToEnd());
                log.WriteLog("FTP Status", String.Format("Delete status {0}", response.StatusDescription));

                ResponseStatus = response.StatusDescription;

                reader.Close();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                ErrorLog += ex.ToString();
                return false;
            }

        }

        public bool RemoveDirectory(string remoteDirectory)
        {
            // Follows the same pattern as DeleteFile: URI errors throw, server errors go to
            // ErrorLog and return false, and success also appends the status to Log.
            CreateFtpWebRequest(remoteDirectory);
            request.Method = WebRequestMethods.Ftp.RemoveDirectory;
            log.WriteLog("FTP Status", "Remove directory " + remoteDirectory);

            try
            {
                // Start the remove process.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());

                // Show status
                Console.WriteLine(reader.ReadToEnd());
                log.WriteLog("FTP Status", String.Format("Remove directory status {0}", response.StatusDescription));

                Log += String.Format("Remove directory status {0}", response.StatusDescription);
                ResponseStatus = response.StatusDescription;

                reader.Close();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                ErrorLog += ex.ToString();
                return false;
            }
        }

        public bool MakeDirectory(string remoteDirectory)
        {
            // Follows the same pattern as RemoveDirectory. If the directory already exists, the
            // server reports an error that appears in ErrorLog as a false result.
            CreateFtpWebRequest(remoteDirectory);

            request.Method = WebRequestMethods.Ftp.MakeDirectory;

            log.WriteLog("FTP Status", "Make directory " + remoteDirectory);

            try
            {
                // Start the make directory process.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());

                // Show status
                Console.WriteLine(reader.ReadToEnd());
                log.WriteLog("FTP Status", String.Format("Make directory status {0}", response.StatusDescription));

                Log += String.Format("MakeDirectory status {0}", response.StatusDescription);

                ResponseStatus = response.StatusDescription;

                reader.Close();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                ErrorLog += ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Unlike the other operations, request creation is inside the try, so even a malformed URI
        /// returns false with the exception in ErrorLog. File.Create creates localFileName or
        /// truncates an existing file. CopyTo then streams the data to disk without holding the
        /// whole file in memory.
        /// </summary>
        public bool DownloadFile(string remoteFilename, string localFileName)
        {
            try
            {
                CreateFtpWebRequest(remoteFilename);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                log.WriteLog("FTP Status", "Download file " + remoteFilename + " to " + localFileName);

                // Start the download process.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream reader = response.GetResponseStream();

                // Write the file
                using (FileStream fileStream = File.Create(localFileName)) reader.CopyTo(fileStream);
                log.WriteLog("FTP Status", String.Format("Download status {0}", response.StatusDescription));

                Log += String.Format("Download Complete, status {0}", response.StatusDescription);
                ResponseStatus = response.StatusDescription;

                reader.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                ErrorLog += ex.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// RenameTo carries the new name to the server. The result is true only for
        /// FtpStatusCode.FileActionOK (250). Any other status that raises no exception returns
        /// false and is still kept in ResponseStatus.
        /// </summary>
        public bool Rename(string remoteFilename, string renameTo)
        {
            try
            {
                CreateFtpWebRequest(remoteFilename);
                request.Method = WebRequestMethods.Ftp.Rename;
                log.WriteLog("FTP Status", "Rename file " + remoteFilename + " to " + renameTo);

                request.RenameTo = renameTo;

                // Start the rename process.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                Log += reader.ReadToEnd();
                bool Result = response.StatusCode == FtpStatusCode.FileActionOK;
                log.WriteLog("FTP Status", response.StatusCode.ToString() + " " + String.Format("Rename status {0}", response.StatusCode.ToString()));

                ResponseStatus = response.StatusDescription;

                reader.Close();
                response.Close();

                return Result;
            }
            catch (Exception ex)
            {
                ErrorLog += ex.ToString();
                return false;
            }

        }


    }
}
