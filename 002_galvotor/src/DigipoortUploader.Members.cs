/// <summary>
/// The accessors of DigipoortUploader's nested classes, in the roles of their twins in
/// galvotor.Webservices.RaboFactoring.UploadGalvoTorFile.ServiceHelper.
/// </summary>
public sealed partial class DigipoortUploader
{
    private sealed partial class CertificateBundle
    {
        public void jz(string value) => password = value;
        public void jz(byte[] value) => binary = value;
        public byte[] jz() => binary;
        public string su() => password;
        public void ka(string value) => thumbPrint = value;
        public string ka() => thumbPrint;
    }

    public sealed partial class UploadResult
    {
        public void ke(bool value) => success = value;
        public void ke(string value) => log = value;
        public void kf(string value) => status = value;
        public string sv() => log;
        public bool IsSuccess() => success;
        public string StatusCode() => status;
        public string ErrorMessage() => log;
    }
}
