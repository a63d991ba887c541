/*
 * Runs FTP operations over explicit SSL through FtpWebRequest and decides which server
 * certificates to trust. Each public operation calls Connect(target), which builds a fresh request
 * in m_ftpWebRequest from the stored Username and Password. The operation then sets the FTP
 * method, executes it and records the server's status text in LastStatus, while text or exceptions
 * are appended to ResponseLog or ErrorLog. The constructor installs ValidateCertificate as the
 * process-wide certificate callback, so the SSL handshake inside each GetResponse lands back in
 * this instance. Set Address, Username and Password (and optionally Thumbprint and AutoAccept)
 * before calling any operation.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Runtime.InteropServices;

public sealed class FtpClient
{
    /// <summary>
    /// Shared by every method for Info and Debug entries; built with false and two empty strings.
    /// </summary>
    internal FileLogger Logger = new FileLogger(false, string.Empty, string.Empty);
    private string m_address;
    /// <summary>
    /// Thumbprint compared during validation; overwritten when the user accepts a certificate in
    /// the dialog, so later handshakes with that certificate pass without a prompt.
    /// </summary>
    private string m_thumbprint;
    private string m_username;
    private string m_password;
    private string m_status;
    private string m_response;
    private string m_error;
    /// <summary>
    /// Result of the latest validation; cleared at the start of every ValidateCertificate call.
    /// </summary>
    private bool m_accepted;
    /// <summary>
    /// Makes the accepted-certificate log entry and console warning happen at most once per
    /// instance, however many times the user clicks Yes.
    /// </summary>
    private bool m_tempok;
    private bool m_autoAccept;
    /// <summary>
    /// Replaced by every Connect call; each operation uses it immediately after its own Connect, so
    /// one instance should not run two operations at once.
    /// </summary>
    FtpWebRequest m_ftpWebRequest;

    public FtpClient()
    {
        // ServicePointManager holds a single static callback, so constructing another FtpClient
        // replaces this one. It also applies to every SSL connection made through
        // ServicePointManager in the process, not only to this client's.
        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(this.ValidateCertificate);
        // Both logs start as empty strings because operations extend them by concatenating onto
        // the current value.
        this.ResponseLog(String.Empty);
        this.ErrorLog(String.Empty);
        // By default an untrusted certificate is put to the user in a dialog rather than judged by
        // the platform's policy check.
        this.AutoAccept(false);
        m_tempok = false;
    }

    public string Address()
    {
        return m_address;
    }

    public void Address(string value)
    {
        m_address = value;
    }

    public string Thumbprint()
    {
        return m_thumbprint;
    }

    public void Thumbprint(string value)
    {
        m_thumbprint = value;
    }

    public string Username()
    {
        return m_username;
    }

    public void Username(string value)
    {
        m_username = value;
    }

    public string Password()
    {
        return m_password;
    }

    public void Password(string value)
    {
        m_password = value;
    }

    public string LastStatus()
    {
        return m_status;
    }

    public void LastStatus(string value)
    {
        m_status = value;
    }

    public string ResponseLog()
    {
        return m_response;
    }

    public void ResponseLog(string value)
    {
        m_response = value;
    }

    public string ErrorLog()
    {
        return m_error;
    }

    public void ErrorLog(string value)
    {
        m_error = value;
    }

    public bool AutoAccept()
    {
        return m_autoAccept;
    }

    public void AutoAccept(bool value)
    {
        this.m_autoAccept = value;
    }

    /// <summary>
    /// Decides in a fixed order: a stored-thumbprint match accepts at once; otherwise AutoAccept
    /// defers to the platform's policy result; otherwise the user is asked. Example: with
    /// AutoAccept on and a host-name mismatch, sslPolicyErrors is RemoteCertificateNameMismatch, so
    /// the result is false.
    /// </summary>
    public bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        Logger.WriteEntry("Info", "ValidateCertificate");
        // accept only a certificate that was accepted before
        this.m_accepted = false;
        if (certificate is X509Certificate2)
        {
            X509Certificate2 cert = (X509Certificate2)certificate;
            // Plain string equality, so the stored thumbprint must match the certificate's in case
            // and form; a null stored thumbprint never matches.
            if (cert.Thumbprint == this.Thumbprint())
            {
                this.m_accepted = true;
                Logger.WriteEntry("Debug", "Certificate accepted for " + this.Thumbprint());
                return m_accepted;
            }
        }
        if (this.AutoAccept()) // let .net do the work and prompt windows
        {
            Logger.WriteEntry("Debug", "Manual verify: " + Environment.NewLine + certificate.ToString());
            // Accepts only when the chain and name checks reported no errors at all.
            this.m_accepted = sslPolicyErrors == SslPolicyErrors.None;
        }
        else
        {
            // show a question and let the user decide
            if (MessageBox.Show(certificate.ToString(), "Accept?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Reached only on Yes; on No, m_accepted stays false and the handshake is
                // rejected. The dialog blocks the handshake until the user answers.
                if (!m_tempok)
                {
                    // only once and log certificate
                    m_tempok = true;
                    Logger.WriteEntry("Info", Environment.NewLine + certificate.ToString());
                    Console.WriteLine("Warning: Please add the certificate below to your trust store!" + Environment.NewLine +
                                       certificate.GetRawCertDataString() + Environment.NewLine +
                                       "This application no longer works after .NET 3-5 because of this change!");
                }
                if (certificate is X509Certificate2)
                {
                    // Remembering the thumbprint lets the next handshake match the first check and
                    // skip the dialog.
                    this.Thumbprint(((X509Certificate2)certificate).Thumbprint);
                }
                this.m_accepted = true;
            }
        }
        return m_accepted;
    }

    /// <summary>
    /// Drops the last request; the next operation builds its own request in Connect regardless.
    /// </summary>
    public void ResetRequest()
    {
        m_ftpWebRequest = null;
    }

    [ComVisible(false)]
    private void Connect()
    {
        // Uses the stored Address as the request target.
        this.Connect(this.Address());
    }

    // FTP COMMANDS

    [ComVisible(false)]
    private void Connect(string target)
    {
        // create request
        Uri targetUri = new Uri(target);
        // The Uri is built before the try, so a malformed target throws UriFormatException without
        // the debug log entry below.
        try
        {
            m_ftpWebRequest = (FtpWebRequest)WebRequest.Create(targetUri);
            m_ftpWebRequest.KeepAlive = true;
            m_ftpWebRequest.UsePassive = true;
            m_ftpWebRequest.UseBinary = true;
            // EnableSsl starts the SSL handshake during GetResponse or GetRequestStream, which is
            // where ValidateCertificate runs. Passive, binary transfer and a kept-alive control
            // connection apply to every operation.
            m_ftpWebRequest.EnableSsl = true;
            // credentials to acces host address
            m_ftpWebRequest.Credentials = new NetworkCredential(Username(), Password());
        }
        catch (Exception e)
        {
            // Logs the failing target, then passes the exception on to the caller.
            Logger.WriteEntry("Debug", "Connecting to: " + target);
            throw e;
        }
    }

    public string DownloadCurrentFile()
    {
        return DownloadFile(this.Address());
    }

    /// <summary>
    /// Exceptions from Connect or GetResponse are not caught here and reach the caller. The body is
    /// returned as text read with StreamReader's default UTF-8 decoding.
    /// </summary>
    public string DownloadFile(string targetdirectory)
    {
        Connect(targetdirectory);
        m_ftpWebRequest.Method = WebRequestMethods.Ftp.DownloadFile;
        Logger.WriteEntry("Info", "DownloadFile: " + m_ftpWebRequest.Method);
        //Execute and get responses
        FtpWebResponse ftpWebResponse = (FtpWebResponse)m_ftpWebRequest.GetResponse();
        StreamReader reader = new StreamReader(ftpWebResponse.GetResponseStream());
        string data = reader.ReadToEnd();
        Logger.WriteEntry("Debug", Environment.NewLine + data);
        LastStatus(ftpWebResponse.StatusDescription);
        Logger.WriteEntry("Info", ftpWebResponse.StatusDescription);
        // done
        reader.Close();
        ftpWebResponse.Close();
        // Appends the status description with no separator, so successive entries run together.
        ResponseLog(ResponseLog() + string.Format("{0}", ftpWebResponse.StatusDescription));
        return data;
    }

    public string ListCurrentDirectory()
    {
        return ListDirectory(this.Address());
    }

    /// <summary>
    /// Sends the name-only listing command; the returned string is the server's raw reply,
    /// typically one entry per line. Failures propagate to the caller.
    /// </summary>
    public string ListDirectory(string targetdirectory)
    {
        Connect(targetdirectory);
        m_ftpWebRequest.Method = WebRequestMethods.Ftp.ListDirectory;
        Logger.WriteEntry("Info", "ListDirectoryDetails: " + m_ftpWebRequest.Method);
        //Execute and get responses
        FtpWebResponse ftpWebResponse = (FtpWebResponse)m_ftpWebRequest.GetResponse();
        StreamReader reader = new StreamReader(ftpWebResponse.GetResponseStream());
        string data = reader.ReadToEnd();
        Logger.WriteEntry("Debug", Environment.NewLine + data);
        LastStatus(ftpWebResponse.StatusDescription);
        Logger.WriteEntry("Info", ftpWebResponse.StatusDescription);
        LastStatus(ftpWebResponse.StatusDescription);
        // done
        reader.Close();
        ftpWebResponse.Close();
        ResponseLog(ResponseLog() + string.Format("{0}", ftpWebResponse.StatusDescription));
        return data;
    }

    /// <summary>
    /// The request URI is the upload destination, so targetdirectory has to name the file to
    /// create. Connect sits outside the try, so URI errors propagate, while failures inside are
    /// appended to ResponseLog and yield false.
    /// </summary>
    public bool UploadFile(string sourcefile, string targetdirectory)
    {
        bool state = false;
        Connect(targetdirectory);
        try
        {
            m_ftpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;
            Logger.WriteEntry("Info", "UploadFile: " + sourcefile);
            // Reads the whole source file into memory before sending.
            byte[] fileContents = File.ReadAllBytes(sourcefile);
            // Declares the exact byte count sent; a 1024-byte file gives a ContentLength of 1024.
            m_ftpWebRequest.ContentLength = fileContents.Length;
            Stream requestStream = m_ftpWebRequest.GetRequestStream();
            requestStream.Write(fileContents, 0, fileContents.Length);
            requestStream.Close();
            FtpWebResponse response = (FtpWebResponse)m_ftpWebRequest.GetResponse();
            LastStatus(response.StatusDescription);
            Logger.WriteEntry("Info", string.Format("Upload File Complete, status:  {0}", response.StatusDescription));
            response.Close();
            state = true;
        }
        catch (Exception e)
        {
            ResponseLog(ResponseLog() + string.Format("{0}", e.ToString()));
        }
        return state;
    }

    /// <summary>
    /// Connect and the method setup lie outside the try, so only failures from the request itself
    /// become a false result with the exception text in ErrorLog.
    /// </summary>
    public bool MakeDirectory(string targetdirectory)
    {
        // directory is argument of ftpWebRequest
        Connect(targetdirectory);
        m_ftpWebRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
        Logger.WriteEntry("Info", "Make directory " + targetdirectory);
        try
        {
            FtpWebResponse ftpWebResponse = (FtpWebResponse)m_ftpWebRequest.GetResponse();
            StreamReader CRLinuxReader = new StreamReader(ftpWebResponse.GetResponseStream());
            // The reply body is written to the console, not kept in any log.
            Console.WriteLine(CRLinuxReader.ReadToEnd());
            Logger.WriteEntry("Info", string.Format("Make status: {0}", ftpWebResponse.StatusDescription));
            LastStatus(ftpWebResponse.StatusDescription);
            // done
            CRLinuxReader.Close();
            ftpWebResponse.Close();
            return true;
        }
        catch (Exception e)
        {
            ErrorLog(ErrorLog() + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Same pattern as MakeDirectory, but the status is also appended to ResponseLog.
    /// </summary>
    public bool RemoveDirectory(string targetdirectory)
    {
        // directory is argument of ftpWebRequest
        Connect(targetdirectory);
        m_ftpWebRequest.Method = WebRequestMethods.Ftp.RemoveDirectory;
        Logger.WriteEntry("Info", "Deleting Directory " + targetdirectory);
        try
        {
            FtpWebResponse ftpWebResponse = (FtpWebResponse)m_ftpWebRequest.GetResponse();
            StreamReader CRLinuxReader = new StreamReader(ftpWebResponse.GetResponseStream());
            Console.WriteLine(CRLinuxReader.ReadToEnd());
            Logger.WriteEntry("Info", string.Format("Delete status: {0}", ftpWebResponse.StatusDescription));
            ResponseLog(ResponseLog() + string.Format("Delete status: {0}", ftpWebResponse.StatusDescription));
            LastStatus(ftpWebResponse.StatusDescription);
            // done
            CRLinuxReader.Close();
            ftpWebResponse.Close();
            return true;
        }
        catch (Exception exc)
        {
            ErrorLog(ErrorLog() + exc.ToString());
            return false;
        }
    }

    /// <summary>
    /// The request URI names the file to delete; server refusals surface as exceptions from
    /// GetResponse and are turned into false.
    /// </summary>
    public bool DeleteFile(string targetfile)
    {
        // file is argument of ftpWebRequest
        Connect(targetfile);
        m_ftpWebRequest.Method = WebRequestMethods.Ftp.DeleteFile;
        Logger.WriteEntry("Info", "Deleting File " + targetfile);
        try
        {
            FtpWebResponse ftpWebResponse = (FtpWebResponse)m_ftpWebRequest.GetResponse();
            StreamReader CRLinuxReader = new StreamReader(ftpWebResponse.GetResponseStream());
            Console.WriteLine(CRLinuxReader.ReadToEnd());
            Logger.WriteEntry("Info", string.Format("Delete status: {0}", ftpWebResponse.StatusDescription));
            ResponseLog(ResponseLog() + string.Format("Delete status: {0}", ftpWebResponse.StatusDescription));
            LastStatus(ftpWebResponse.StatusDescription);
            // done
            CRLinuxReader.Close();
            ftpWebResponse.Close();
            return true;
        }
        catch (Exception e)
        {
            ErrorLog(ErrorLog() + e.ToString());
            return false;
        }
    }

    public bool AppendFile(string targetfile, string sourcefile)
    {
        // Connect is inside the try here, so a malformed target also yields false instead of
        // throwing.
        try
        {
            Connect(targetfile);
            m_ftpWebRequest.Method = WebRequestMethods.Ftp.AppendFile;
            Logger.WriteEntry("Info", "Append: " + targetfile + "  " + sourcefile);
            // Sends the local file's whole contents, which the server appends to the end of
            // targetfile.
            byte[] fileContents = File.ReadAllBytes(sourcefile);
            m_ftpWebRequest.ContentLength = fileContents.Length;
            Stream requestStream = m_ftpWebRequest.GetRequestStream();
            requestStream.Write(fileContents, 0, fileContents.Length);
            requestStream.Close();
            FtpWebResponse ftpWebResponse = (FtpWebResponse)m_ftpWebRequest.GetResponse();
            StreamReader CRLinuxReader = new StreamReader(ftpWebResponse.GetResponseStream());
            Console.WriteLine(CRLinuxReader.ReadToEnd());
            Logger.WriteEntry("Info", string.Format("Append status: {0}", ftpWebResponse.StatusDescription));
            ResponseLog(ResponseLog() + string.Format("Append status: {0}", ftpWebResponse.StatusDescription));
            LastStatus(ftpWebResponse.StatusDescription);
            // done
            CRLinuxReader.Close();
            ftpWebResponse.Close();
        }
        catch (Exception e)
        {
            ErrorLog(ErrorLog() + e.ToString());
            return false;
        }
        return true;
    }

    /// <summary>
    /// Everything, including Connect, runs inside the try, so any failure gives false with the
    /// exception text in ErrorLog.
    /// </summary>
    public bool RenameFile(string targetfile, string newfile)
    {
        try
        {
            Connect(targetfile);
            m_ftpWebRequest.Method = WebRequestMethods.Ftp.Rename;
            Logger.WriteEntry("Info", "Rename: " + targetfile + "  " + newfile);
            // newfile is passed unchanged as the rename destination.
            m_ftpWebRequest.RenameTo = newfile;
            FtpWebResponse ftpWebResponse = (FtpWebResponse)m_ftpWebRequest.GetResponse();
            StreamReader reader = new StreamReader(ftpWebResponse.GetResponseStream());
            ResponseLog(ResponseLog() + reader.ReadToEnd());
            // Success is judged by status code: only 250 FileActionOK returns true, and any other
            // completed reply returns false.
            bool response = ftpWebResponse.StatusCode == FtpStatusCode.FileActionOK;
            Logger.WriteEntry("Info", ftpWebResponse.StatusCode.ToString() + " - " + string.Format("Rename status: {0}", ftpWebResponse.StatusCode.ToString()));
            LastStatus(ftpWebResponse.StatusDescription);
            // done
            reader.Close();
            ftpWebResponse.Close();
            return response;
        }
        catch (Exception e)
        {
            ErrorLog(ErrorLog() + e.ToString());
            return false;
        }
    }
}
