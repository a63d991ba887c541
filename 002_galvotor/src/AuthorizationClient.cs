/*
 * Gets an authorization code interactively and trades it, or a token, for token data over HTTP.
 * GetAuthorizationCode opens an external address carrying two fresh GUID values and waits on a
 * modal AuthorizationForm for the code. RequestAccessToken then posts that code, and
 * RefreshAccessToken posts a token, to the same token address. Both posts send the same
 * Authorization header, built from a fixed prefix and Base64 text. Both return the raw response
 * body as a string, so any parsing is left to the caller.
 */
using System;
using System.Windows.Forms;

public sealed class AuthorizationClient
{
    /// <summary>
    /// Set through SkipBrowser; when true, GetAuthorizationCode throws before anything is opened.
    /// </summary>
    private bool skipBrowser;

    public AuthorizationClient()
    {
    }

    public void SkipBrowser(bool value)
    {
        this.skipBrowser = value;
    }

    public string GetAuthorizationCode()
    {
        string codeID = null;
        // Both GUIDs are new on every call and use the same format string; they go only into the
        // opened address and are not kept in any field.
        string nonce = Guid.NewGuid().ToString(StringLookup.Lookup(795582613));
        string state = Guid.NewGuid().ToString(StringLookup.Lookup(795582613));
        if (skipBrowser)
        {
            throw new Exception(StringLookup.Lookup(795582621));
        }
        System.Diagnostics.Process.Start(StringLookup.Lookup(795583276) + nonce + StringLookup.Lookup(795582978) + state);
        AuthorizationForm authorizationForm = new AuthorizationForm();
        authorizationForm.Text = StringLookup.Lookup(795583216);
        authorizationForm.ShowDialog();
        // Any result other than OK, including closing the dialog, ends in an exception, so the
        // form's code is only read after OK.
        if (authorizationForm.DialogResult != DialogResult.OK)
        {
            throw new Exception(StringLookup.Lookup(795583193));
        }
        codeID = System.Web.HttpUtility.UrlDecode(authorizationForm.iCodeID);
        return codeID;
    }

    public string RequestAccessToken(string code)
    {
        try
        {
            System.Net.WebClient webClient = new System.Net.WebClient();
            try
            {
                webClient.Proxy = null;
                // The fixed credentials text is encoded to UTF-8 bytes and then to Base64 before
                // being appended to the header prefix.
                string textForEncodedUsePassword = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(StringLookup.Lookup(795583133)));

                webClient.Headers[System.Net.HttpRequestHeader.Authorization] = StringLookup.Lookup(795583831) + textForEncodedUsePassword;

                System.Collections.Specialized.NameValueCollection NameValuePair = new System.Collections.Specialized.NameValueCollection();
                NameValuePair[StringLookup.Lookup(795583810)] = StringLookup.Lookup(795583799);
                NameValuePair[StringLookup.Lookup(795583775)] = StringLookup.Lookup(795583758);
                NameValuePair[StringLookup.Lookup(795583977)] = code;
                NameValuePair[StringLookup.Lookup(795583954)] = StringLookup.Lookup(795583943);

                byte[] responseBytes = webClient.UploadValues(StringLookup.Lookup(795583886), NameValuePair);

                return System.Text.Encoding.Default.GetString(responseBytes);
            }
            finally
            {
                if (webClient != null)
                {
                    webClient.Dispose();
                }
            }
        }
        catch (Exception ex)
        {
            // Only the message text of the failure is carried into the new exception; its type and
            // stack trace are not kept as an inner exception.
            throw new Exception(StringLookup.Lookup(795583538) + ex.Message);
        }
    }

    public string RefreshAccessToken(string token)
    {
        try
        {
            System.Net.WebClient webClient = new System.Net.WebClient();
            try
            {
                webClient.Proxy = null;
                string textForEncodedUsePassword = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(StringLookup.Lookup(795583133)));

                webClient.Headers[System.Net.HttpRequestHeader.Authorization] = StringLookup.Lookup(795583831) + textForEncodedUsePassword;

                System.Collections.Specialized.NameValueCollection nameValuePair = new System.Collections.Specialized.NameValueCollection();
                nameValuePair[StringLookup.Lookup(795583810)] = StringLookup.Lookup(795583799);
                nameValuePair[StringLookup.Lookup(795583775)] = StringLookup.Lookup(795583514);
                // The same looked-up string is used both as the value of the second field and as
                // the key that carries the token, whereas RequestAccessToken sends the code under
                // its own key plus a fourth field.
                nameValuePair[StringLookup.Lookup(795583514)] = token;

                byte[] responseBytes = webClient.UploadValues(StringLookup.Lookup(795583886), nameValuePair);

                return System.Text.Encoding.Default.GetString(responseBytes);
            }
            finally
            {
                if (webClient != null)
                {
                    webClient.Dispose();
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception(StringLookup.Lookup(795583502) + ex.Message);
        }
    }
}
