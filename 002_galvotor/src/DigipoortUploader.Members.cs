/// <summary>
/// The accessors of DigipoortUploader's nested classes.
/// </summary>
public sealed partial class DigipoortUploader
{
    private sealed partial class CertificateBundle
    {
        /// <summary>
        /// Each member is a same-named pair: the overload taking a value stores it, and the one
        /// without returns it, so Password("x") then Password() yields "x".
        /// </summary>
        public void Password(string value) => password = value;
        public void Certificate(byte[] value) => binary = value;
        public byte[] Certificate() => binary;
        public string Password() => password;
        public void KeyOrClientId(string value) => keyOrClientId = value;
        public string KeyOrClientId() => keyOrClientId;
    }

    public sealed partial class UploadResult
    {
        /// <summary>
        /// UploadResult pairs its setters and getters the same way; Message writes and reads the
        /// log field, and StatusCode writes and reads status.
        /// </summary>
        public void IsSuccess(bool value) => success = value;
        public void Message(string value) => log = value;
        public void StatusCode(string value) => status = value;
        public bool IsSuccess() => success;
        public string StatusCode() => status;
        public string Message() => log;
    }
}
