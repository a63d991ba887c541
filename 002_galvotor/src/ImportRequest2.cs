/// <summary>
/// The batch upload and status request of ImportService (jobs 2 and 3): the FTPS client
/// FtpClient, its readable twin, under the names ImportService calls.
/// </summary>
internal sealed class ImportRequest2
{
    private readonly FtpClient ftp = new FtpClient();

    internal FileLogger logger
    {
        set { ftp.Logger = value; }
    }

    public void SetUrl(string value) => ftp.Address(value);
    public void SetUserName(string value) => ftp.Username(value);
    public void SetPassword(string value) => ftp.Password(value);
    public void SetReference(string value) => ftp.Thumbprint(value);
    public string GetReference() => ftp.Thumbprint();
    public bool SendRequest(string sourceFile, string targetDirectory) => ftp.UploadFile(sourceFile, targetDirectory);
    public string GetLastMessage() => ftp.LastStatus();
    public string CheckStatus() => ftp.ListCurrentDirectory();
}
