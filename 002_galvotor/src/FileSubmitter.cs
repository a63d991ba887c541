using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

/// <summary>
/// Uploads the message file and then the attachment through the configured protocol, retrying each
/// one on failure.
/// </summary>
internal sealed class FileSubmitter : IDisposable
{
    private String XpathPath;
    private String Protocol;
    private String MessageFile;
    private String MessageType;
    private String AttachmentFile;
    private String AttachmentType;
    private String Address;
    private String UserName;
    private bool UseCertificate;
    private String CertificateName;
    private String CertificateKey;
    private String CertificatePassword;
    private FileLogger _log;

    public FileSubmitter(System.Xml.XmlDocument x, FileLogger log)
    {
        XpathPath = StringLookup.Lookup(795586920);
        Protocol = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586870)).FirstChild.Value;
        MessageFile = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586854)).FirstChild.Value;
        MessageType = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586844)).FirstChild.Value;
        AttachmentType = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795587058)).FirstChild.Value;
        AttachmentFile = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795587024)).FirstChild.Value;
        // Address falls back to a fixed value when the node is empty. Here FirstChild may be null,
        // but the node itself must exist.
        Address = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795587022)).FirstChild?.Value ?? StringLookup.Lookup(795586982);
        UserName = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586990)).FirstChild?.Value;
        // Any missing certificate setting turns certificate use off instead of failing the
        // constructor.
        try
        {
            UseCertificate = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586674)).FirstChild.Value == StringLookup.Lookup(795586661);
            CertificateName = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586670)).FirstChild.Value;
            CertificateKey = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586629)).FirstChild.Value;
            string encodedPassword = x.SelectSingleNode(XpathPath + StringLookup.Lookup(795586619)).FirstChild.Value;
            CertificatePassword = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(encodedPassword))));
        }
        catch (Exception)
        {
            UseCertificate = false;
        }
        _log = log;
    }

    public IStatusReporter SubmitFiles()
    {
        DigipoortUploader.UploadResult result;
        int attempt;
        string errors, fileName;
        IStatusReporter y = new AlertMessage();
        long fileSize;
        bool done;
        int failures = 0;
        List<string> files;
        string content;
        int waitTime;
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
                attempt = 0;
                done = false;
                do
                {
                    attempt++;
                    result = new DigipoortUploader.UploadResult();
                    result = uploader.UploadByProtocol(Protocol, fileName, content, Address, UserName, UseCertificate, CertificateName, CertificateKey, CertificatePassword);
                    if (result.IsSuccess())
                    {
                        _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795586569), fileName, fileSize, result.StatusCode()));
                        done = true;
                    }
                    else
                    {
                        errors = errors + String.Format(StringLookup.Lookup(795586755), fileName, fileSize, attempt, result.StatusCode(), result.Message()) + Environment.NewLine;
                        _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795587441), attempt, fileName, fileSize, result.StatusCode(), result.Message()));
                        // A message containing this marker ends retries at once without counting a
                        // failure.
                        if (result.Message().ToUpper().Contains(StringLookup.Lookup(795587365)))
                        {
                            done = true;
                        }
                        else if (attempt <= maxRetries)
                        {
                            waitTime = attempt * 3000;
                            _log.Log(StringLookup.Lookup(795585887), String.Format(StringLookup.Lookup(795587350), waitTime));
                            Thread.Sleep(waitTime);
                        }
                        else
                        {
                            errors = errors + StringLookup.Lookup(795587569) + Environment.NewLine;
                            _log.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795587569));
                            done = true;
                            failures++;
                        }
                    }
                } while (!done);
            }

            if (failures > 0)
            {
                y = new AlertMessage(Outcome.error, errors);
            }
            else
            {
                y = new AlertMessage(Outcome.Ok, StringLookup.Lookup(795587546));
            }
        }
        catch (Exception ex)
        {
            // Only ex.Message is kept, so per-file errors gathered so far are lost.
            y = new AlertMessage(Outcome.error, StringLookup.Lookup(795586254) + ex.Source + StringLookup.Lookup(795587530) + ex.Message);
        }
        return y;
    }

    public void Dispose()
    {
    }
}
