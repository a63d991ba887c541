/*
 * Builds a password-authenticated SSH.NET SFTP client from settable connection properties and
 * uploads a local file through a client the caller supplies, logging each step. The caller sets
 * HostName, PortNumber, UserName and Password before calling GetSftpClient. The client is returned
 * unconnected, so it must be connected before UploadFile is called. Password holds an encoded
 * form, not the plain text. GetConnectionInfo decodes it on every call through a chain: double
 * base64, a comma-separated byte list read as latin1, base64 once more, then RC4.Decrypt.
 * UploadFile reports failure of the transfer as false rather than throwing.
 */
using galvotor.Core.Diagostics.Logging;
using Renci.SshNet;
using Renci.SshNet.Common;
using System;
using System.IO;
using galvotor.Digipoort.Core.ExtensionMethods;

namespace galvotor.Digipoort.Core.Net
{
    /// <summary>
    /// 
    /// Class to download and upload file from and to a SFTP server
    /// 
    /// 
    /// Documentation SSHNet
    /// https://github.com/sshnet/SSH.NET/blob/develop/docs/usage.md
    /// 
    /// Use packages from https://github.com/sshnet/SSH.NET/releases
    /// 
    /// </summary>
    public class SftpRenciHelper
    {
        /// <summary>
        /// Logger shared by every upload made through this instance; it is internal, so other code
        /// in the assembly can reach it.
        /// </summary>
        internal LogFile log = new LogFile(false, "", "");

        #region properties 
        public string HostName { get; set; }
        /// <summary>
        /// Must have a value before GetSftpClient is called, because GetConnectionInfo reads
        /// PortNumber.Value and a null throws InvalidOperationException.
        /// </summary>
        public int? PortNumber { get; set; }
        /// <summary>
        /// Optional; when null the connection keeps the library's default timeout.
        /// </summary>
        public TimeSpan? Timeout { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Holds the encoded password described above, which is decoded each time a connection is
        /// built.
        /// </summary>
        public string Password { get; set; }

        #endregion

        #region Constructor 

        /// <summary>
        /// Resets the connection settings
        /// </summary>
        public SftpRenciHelper()
        {
            HostName = null;
            PortNumber = null;
            Timeout = null;
            UserName = null;
            Password = null;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Each call builds a new client from the property values at that moment. The caller owns
        /// the client, connects it and disposes it.
        /// </summary>
        public SftpClient GetSftpClient()
        {
            return new SftpClient(GetConnectionInfo());
        }

        /// <summary>
        /// upload local file "source" to the remote filederectory plus filename
        /// </summary>
        /// <param name="sftpClient"></param>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        ///<returns>bool if succeeded</returns>
        public bool UploadFile(SftpClient sftpClient, string source, string destination)
        {

            bool success = false;
            // True, so a file already at the destination path is overwritten.
            bool canOverride = true;


            // The open is outside the try, so a missing or locked source file throws out of the
            // method instead of returning false. FileShare.ReadWrite lets other processes keep the
            // file open while it is read.
            using (var fileStream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                log.WriteLog("INFO", "SendSFTP: UploadFile " + source + " ");
                log.WriteLog("INFO", "          from: " + source + " ");
                log.WriteLog("INFO", "          to  : " + destination);

                try
                {
                    // Needs an already connected client; any exception from the transfer is logged
                    // and turned into a false result.
                    sftpClient.UploadFile(fileStream, destination, canOverride);

                    log.WriteLog("INFO", "          Completed FileUpload succesfully");
                    success = true;
                }
                catch (Exception oException)
                {
                    log.WriteLog("ERROR", "          ERROR UploadFile " + oException.Message);
                    success = false;
                }

            }

            return success;
        }

        #endregion

        #region private methods
        private ConnectionInfo GetConnectionInfo()
        {
            var authenticationMethods = new System.Collections.Generic.List<AuthenticationMethod>();
            // The password is decoded here, so a malformed Password value makes GetSftpClient
            // throw.
            authenticationMethods.Add(new PasswordAuthenticationMethod(UserName, DecryptString(Password)));

            var connectionInfo = new ConnectionInfo(HostName, PortNumber.Value, UserName, authenticationMethods.ToArray());

            if (Timeout.HasValue)
            {
                connectionInfo.Timeout = Timeout.Value;
            }

            return connectionInfo;
        }

        #region Decrypt string stored in binding with the C# Project var_userinterface_vbs_bissecurityfunctions_encryptdecrypt 

        /// <summary>
        /// Example of the inner steps: if the double base64 decode yields the list 81,85,73,61,
        /// those bytes read as latin1 give QUI=, which base64-decodes to AB, and AB is what
        /// RC4.Decrypt receives.
        /// </summary>
        private string DecryptString(string encryptedString)
        {
            //double decodeBase64 first!!
            string result = System.Text.Encoding.UTF8.GetString(
                             Convert.FromBase64String(
                             System.Text.Encoding.UTF8.GetString(
                             Convert.FromBase64String(encryptedString))));
            // result contains what is formerly stored in a text file store outside this code
            return galvotor.Core.Security.Cryptography.RC4.Decrypt(
                     GetEncryptedValueFromAsciiStringDecodeBase64(result));
        }

        /// <summary>
        /// Converts ascii string value to encrypted value
        /// </summary>
        /// <param name="asciiString">Ascii string value</param>
        /// <returns>Encrypted value as string</returns>
        private string GetEncryptedValueFromAsciiStringDecodeBase64(string asciiString)
        {
            string encryptedValue = "";

            if (asciiString != null)
            {
                // Every comma-separated entry must parse as a byte from 0 to 255. An empty string,
                // a blank entry or a value like 300 throws from byte.Parse.
                byte[] values = Array.ConvertAll(asciiString.Split(','), byte.Parse);
                encryptedValue = System.Text.Encoding.GetEncoding("latin1").GetString(values);

                return DecodeBase64(encryptedValue);
            }
            else
            {
                // A null input yields an empty string instead of throwing.
                encryptedValue = "";
            }

            return encryptedValue;
        }

        

        private string DecodeBase64(string _base64String)
        {
            System.Text.Encoding latin1 = System.Text.Encoding.GetEncoding("latin1");

            byte[] base64Bytes = Convert.FromBase64String(latin1.GetString(latin1.GetBytes(_base64String)));

            // Latin1 maps each byte to exactly one char, so every decoded byte value from 0 to 255
            // survives unchanged into the returned string.
            return latin1.GetString(base64Bytes);
        }

        #endregion
        #endregion
    }
}
