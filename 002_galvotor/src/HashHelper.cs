using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The hash behind the licence key and the certificate password, and the decryption of the stored
/// SFTP password.
/// </summary>
internal static class HashHelper
{
    /// <summary>
    /// MD5 of the text as 32 upper-case hex digits, grouped 8-4-4-4-12 by the same separator that
    /// DigipoortClient.ValidateKey puts into the expected key.
    /// </summary>
    public static string hw(string value)
    {
        byte[] hash;
        using (MD5 md5 = MD5.Create())
        {
            hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value));
        }
        StringBuilder result = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            if (i == 4 || i == 6 || i == 8 || i == 10)
            {
                result.Append(StringLookup.Lookup(795585879));
            }
            result.Append(hash[i].ToString("X2"));
        }
        return result.ToString();
    }

    /// <summary>RC4 decryption, as galvotor.Core.Security.Cryptography.RC4 does it for the dispatcher's SFTP job.</summary>
    public static string Decrypt(string value)
    {
        return galvotor.Core.Security.Cryptography.RC4.Decrypt(value);
    }
}
