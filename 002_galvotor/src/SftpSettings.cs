/*
 * Holds SFTP connection settings and builds an SSH.NET client that authenticates with a user name
 * and password. The stored password is kept encoded, and CreateConnectionInfo reverses the
 * encoding through RetrieveOriginal each time a client is created. Upload sends one local file
 * through a client the caller has already connected, overwriting the remote file and reporting
 * success as a bool.
 */
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

public sealed class SftpSettings
{
    private string host;
    private int? port;
    private TimeSpan? timeout;
    private string username;
    private string password;
    internal FileLogger logger = new FileLogger(false, string.Empty, string.Empty);

    public SftpSettings()
    {
    }

    public string GetHost()
    {
        return host;
    }

    public void SetHost(string value)
    {
        host = value;
    }

    public int? GetPort()
    {
        return port;
    }

    public void SetPort(int? value)
    {
        port = value;
    }

    public TimeSpan? GetTimeout()
    {
        return timeout;
    }

    public void SetTimeout(TimeSpan? value)
    {
        timeout = value;
    }

    public string GetUserName()
    {
        return username;
    }

    public void SetUserName(string value)
    {
        username = value;
    }

    public string GetEncryptedPassword()
    {
        return password;
    }

    public void SetEncryptedPassword(string value)
    {
        password = value;
    }

    /// <summary>
    /// After Reset, CreateClient throws InvalidOperationException because the port has no value.
    /// </summary>
    public void Reset()
    {
        SetHost(null);
        SetPort(null);
        SetTimeout(null);
        SetUserName(null);
        SetEncryptedPassword(null);
    }

    public SftpClient CreateClient()
    {
        return new SftpClient(CreateConnectionInfo());
    }

    private ConnectionInfo CreateConnectionInfo()
    {
        List<AuthenticationMethod> authenticationMethods = new List<AuthenticationMethod>();
        authenticationMethods.Add(new PasswordAuthenticationMethod(GetUserName(), RetrieveOriginal(GetEncryptedPassword())));

        // The port is required, since Value throws when it is unset; the timeout is optional, and
        // the library's default stays in place when it is null.
        ConnectionInfo connectionInfo = new ConnectionInfo(GetHost(), GetPort().Value, GetUserName(), authenticationMethods.ToArray());
        if (GetTimeout().HasValue) connectionInfo.Timeout = GetTimeout().Value;
        return connectionInfo;
    }

    /// <summary>
    /// The file is opened before the try, so a missing or locked file throws to the caller instead
    /// of returning false; only exceptions from UploadFile are logged and turned into false.
    /// FileShare.ReadWrite lets other processes keep the file open for writing during the upload.
    /// The finally block closes the stream on every path.
    /// </summary>
    public bool Upload(SftpClient sftpClient, string localFilePath, string remoteFilePath)
    {
        bool retval = false;

        bool canOverwrite = true;
        FileStream fs = new FileStream(localFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        try
        {
            logger.Log(StringLookup.Lookup(795585887), "UploadFile - Localfile: (" + localFilePath + ")");
            logger.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795585828) + localFilePath + ")");
            logger.Log(StringLookup.Lookup(795585887), StringLookup.Lookup(795585821) + remoteFilePath);

            try
            {
                sftpClient.UploadFile(fs, remoteFilePath, canOverwrite);
                logger.Log(StringLookup.Lookup(795585887), "UploadFile -... Success?");
                retval = true;
            }
            catch (Exception e)
            {
                logger.Log(StringLookup.Lookup(795585989), "UploadFile -... Ex! " + e.Message);
                retval = false;
            }
        }
        finally
        {
            fs.Close();
        }
        return retval;
    }


    /// <summary>
    /// Reverses several layers. Two Base64 decodes read as UTF-8 give a comma-separated list of
    /// byte values; BinToString turns that into Windows-1252 text and Base64-decodes it. The result
    /// goes to HashHelper.Decrypt, and a malformed layer throws FormatException.
    /// </summary>
    private string RetrieveOriginal(string str)
    {
        string pass1 = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(str))));
        return HashHelper.Decrypt(BinToString(pass1));
    }

    /// <summary>
    /// Each comma-separated entry must parse as a byte from 0 to 255, otherwise byte.Parse throws.
    /// For example '81,81,61,61' gives the bytes of 'QQ==', which Base64Decode turns into 'A'. Null
    /// input gives an empty string.
    /// </summary>
    private string BinToString(string binary)
    {
        string text = string.Empty;
        if (binary != null)
        {
            string[] ascii = binary.Split(',');
            var ascii2 = Array.ConvertAll(ascii, byte.Parse);
            text = Encoding.GetEncoding("windows-1252").GetString(ascii2);
            return Base64Decode(text);
        }
        else
        {
            text = string.Empty;
        }

        return text;
    }

    private string Base64Decode(string base64EncodedData)
    {
        Encoding encoding = Encoding.GetEncoding("windows-1252");
        // Passes the text through Windows-1252 bytes and back before decoding, then reads the
        // decoded bytes as Windows-1252 text.
        byte[] base64EncodedBytes = Convert.FromBase64String(encoding.GetString(encoding.GetBytes(base64EncodedData)));
        return encoding.GetString(base64EncodedBytes);
    }
}
