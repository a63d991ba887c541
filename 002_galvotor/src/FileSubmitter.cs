/*
 * Reads upload settings once from an XML document and reports the outcome of sending two files
 * through DigipoortUploader. The constructor fills every field from nodes under one shared XPath
 * prefix; SubmitFiles only reads those fields. Each step is logged through the shared FileLogger,
 * and the per-file results are folded into a single AlertMessage. Failure texts from both files
 * build up in one error string, which becomes the report only when a file exhausts its attempts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

/// <summary>
/// Uploads the message file and then the attachment to the configured end point, retrying each
/// one on failure.
/// </summary>
internal sealed class FileSubmitter : IDisposable
{
    private String XpathPath;
    private String EndPoint;
    private String MessageFile;
    private String MessageFileName;
    private String AttachmentFile;
    private String AttachmentFileName;
    private String CertificateStore;
    private String TemporaryCertificateLocation;
    private bool UseProxy;
    private String ProxyServer;
    private String ProxyUserId;
    private String ProxyPassword;
    private FileLogger _log;

    public FileSubmitter(System.Xml.XmlDocument xml, FileLogger log)
    {
        // Required nodes are read through FirstChild.Value with no guard, so a missing node or an
        // empty element throws NullReferenceException out of the constructor.
        XpathPath = StringLookup.Lookup(795586920);
        EndPoint = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586870)).FirstChild.Value;
        MessageFile = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586854)).FirstChild.Value;
        MessageFileName = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586844)).FirstChild.Value;
        AttachmentFileName = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795587058)).FirstChild.Value;
        AttachmentFile = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795587024)).FirstChild.Value;
        // CertificateStore falls back to a fixed value when the node is empty. Here FirstChild may
        // be null, but the node itself must exist.
        CertificateStore = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795587022)).FirstChild?.Value ?? StringLookup.Lookup(795586982);
        // Unlike CertificateStore, this setting has no fallback, so an empty element passes a null
        // location to the uploader.
        TemporaryCertificateLocation = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586990)).FirstChild?.Value;
        // Any missing proxy setting turns proxy use off instead of failing the
        // constructor.
        try
        {
            UseProxy = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586674)).FirstChild.Value == StringLookup.Lookup(795586661);
            ProxyServer = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586670)).FirstChild.Value;
            ProxyUserId = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586629)).FirstChild.Value;
            string encodedPassword = xml.SelectSingleNode(XpathPath + StringLookup.Lookup(795586619)).FirstChild.Value;
            // The stored value is Base64 applied twice: the first decode gives UTF-8 text that is
            // itself Base64, and the second decode gives the password.
            ProxyPassword = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(encodedPassword))));
        }
        catch (Exception)
        {
            // Fields assigned before the failing read keep their values; only UseProxy is reset.
            UseProxy = false;
        }
        _log = log;
    }

    public IStatusReporter SubmitFiles()
    {
        DigipoortUploader.UploadResult result;
        int attempt;
        string errors, fileName;
        IStatusReporter report = new AlertMessage();
        long fileSize;
        bool done;
        int failures = 0;
        List<string> files;
        string content;
        int waitTime;
        // maxRetries counts pauses, not attempts: up to five waits are taken, so each file gets at
        // most six attempts.
        int maxRetries = 5;
        errors = string.Empty;
        files = new List<string>();
        files.Add(MessageFile);
        files.Add(AttachmentFile);
        content = null;
        fileName = null;
        fileSize = 0L;
        try
        {
            DigipoortUploader uploader = new DigipoortUploader();
            foreach (string file in files)
            {
                _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795586577) + file + StringLookup.Lookup(795586460));
                using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
                {
                    // Base64-encodes the file's bytes as they are, so binary files are sent unchanged.
                    content = Convert.ToBase64String(reader.ReadBytes((int)reader.BaseStream.Length));
                }
                fileSize = new FileInfo(file).Length;
                fileName = Path.GetFileName(file);
                // attempt and done are reset for each file, while errors and failures carry across
                // both files.
                attempt = 0;
                done = false;
                do
                {
                    attempt++;
                    result = new DigipoortUploader.UploadResult();
                    result = uploader.UploadByProtocol(EndPoint, fileName, content, CertificateStore, TemporaryCertificateLocation, UseProxy, ProxyServer, ProxyUserId, ProxyPassword);
                    if (result.IsSuccess())
                    {
                        _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795586569), fileName, fileSize, result.StatusCode()));
                        done = true;
                    }
                    else
                    {
                        errors = errors + String.Format(StringLookup.Lookup(795586755), fileName, fileSize, attempt, result.StatusCode(), result.Message()) + Environment.NewLine;
                        _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795587441), attempt, fileName, fileSize, result.StatusCode(), result.Message()));
                        // A message containing the looked-up marker, compared in upper case, ends
                        // the retries for this file without raising failures, so that file alone
                        // does not turn the report into an error.
                        if (result.Message().ToUpper().Contains(StringLookup.Lookup(795587365)))
                        {
                            done = true;
                        }
                        else if (attempt <= maxRetries)
                        {
                            // The pause grows linearly: 3000, 6000, 9000, 12000 and 15000 ms after
                            // attempts one to five, which adds up to 45 seconds before the sixth
                            // and last attempt.
                            waitTime = attempt * 3000;
                            _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795587350), waitTime));
                            Thread.Sleep(waitTime);
                        }
                        else
                        {
                            errors = errors + StringLookup.Lookup(795587569) + Environment.NewLine;
                            _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795587569));
                            done = true;
                            // Only this branch counts a failure, and only after the sixth failed
                            // attempt.
                            failures++;
                        }
                    }
                } while (!done);
            }

            if (failures > 0)
            {
                report = new AlertMessage(Outcome.error, errors);
            }
            else
            {
                report = new AlertMessage(Outcome.Ok, StringLookup.Lookup(795587546));
            }
        }
        catch (Exception ex)
        {
            // An exception here, such as an unreadable file, skips any remaining file and replaces
            // the report, so the error texts gathered so far are left out of it.
            report = new AlertMessage(Outcome.error, StringLookup.Lookup(795586254) + ex.Source + StringLookup.Lookup(795587530) + ex.Message);
        }
        return report;
    }

    /// <summary>
    /// Nothing is held that needs releasing; the method only satisfies IDisposable.
    /// </summary>
    public void Dispose()
    {
    }
}
