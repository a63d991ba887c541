/*
 * Reads a refresh token and a settings-file path from the configuration XML, obtains an access
 * token, and writes an indented XML settings file that holds the executing assembly's version and
 * name together with that token. ExportConfiguration is the static entry point. It creates a
 * ConfigWriter instance only to reach GetAccessToken, which uses the lazily created
 * AuthorizationClient. GetAccessToken picks the authorization-code flow or the refresh flow
 * depending on whether the refresh token is blank. The returned reporter starts in error and
 * switches to Ok only after the file is written; any exception on the way becomes its report text
 * with error status.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

internal sealed class ConfigWriter
{
    /// <summary>
    /// Created on first use by GetAuthorizationClient and reused for every later token call on this
    /// instance.
    /// </summary>
    private AuthorizationClient _clsAuthorizationClient;

    public ConfigWriter()
    {
    }

    /// <summary>
    /// Configureren van de programma instellingen.
    /// Outbound call.
    /// </summary>
    public static IStatusReporter ExportConfiguration(XmlDocument v_XML)
    {
        IStatusReporter Result = new AlertMessage(Outcome.error, StringLookup.Lookup(795588692));

        try
        {
            string v_strXMLPath = StringLookup.Lookup(795552756);

            // FirstChild?.Value yields null for an element with no text, and a blank token later
            // selects the authorization-code flow. A missing element makes SelectSingleNode return
            // null, and the dereference throws into the catch below.
            string v_strRefreshToken = v_XML.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795552701)).FirstChild?.Value;
            string v_strSettingsFile = v_XML.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795552656)).FirstChild?.Value;

            ConfigWriter v_Programmainstellingen = new ConfigWriter();

            // The token is obtained before the file is opened, so a failed token request leaves no
            // settings file written.
            ExportSettings(v_Programmainstellingen.GetAccessToken(v_strRefreshToken), v_strSettingsFile);

            Result.Report(StringLookup.Lookup(795552649));
            Result.Report(Outcome.Ok);
        }
        catch (Exception ex)
        {
            Result.Report(ex.ToString());
            Result.Report(Outcome.error);
        }

        return Result;
    }

    /// <summary>
    /// Configureren van de programma instellingen.
    /// Outbound call.
    /// </summary>
    private static int ExportSettings(string p_Token, string p_SettingsFile)
    {
        // The returned value is 0 regardless of what WriteSettingsFile does; failures reach the
        // caller only as exceptions.
        int Result = 0;
        string vAssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        string vAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;

        WriteSettingsFile(p_SettingsFile, vAssemblyVersion, vAssemblyName, p_Token);

        return Result;
    }

    /// <summary>
    /// Instelling programma -> app.config.
    /// </summary>
    private static bool WriteSettingsFile(string settingsFile, string version, string processName, string p_Token)
    {
        try
        {
            XmlWriterSettings v_Set = new XmlWriterSettings() { Indent = true };
            // XmlWriter.Create creates the file, or overwrites it if it already exists.
            var fs = XmlWriter.Create(settingsFile, v_Set);

            fs.WriteStartDocument();
            fs.WriteComment(StringLookup.Lookup(795552363));
            // DateTime.Now is local time, formatted with the current culture.
            fs.WriteComment(StringLookup.Lookup(795576005) + DateTime.Now.ToString());
            fs.WriteComment(StringLookup.Lookup(795575998) + version);

            fs.WriteStartElement(StringLookup.Lookup(795576573));
            fs.WriteStartElement(StringLookup.Lookup(795576636));
            fs.WriteAttributeString(StringLookup.Lookup(795585200), StringLookup.Lookup(795576559));
            fs.WriteElementString(StringLookup.Lookup(795576513), version);
            fs.WriteElementString(StringLookup.Lookup(795576501), processName);
            fs.WriteElementString(StringLookup.Lookup(795552297), p_Token);

            // The two WriteEndElement calls close the elements opened at 78 and 77, in that
            // reverse order.
            fs.WriteEndElement();
            fs.WriteEndElement();
            fs.Flush();
            fs.Close();
        }
        catch(Exception)
        {
            // The rethrow keeps the original stack trace and lets ExportConfiguration report the
            // exception.
            throw;
        }

        return true;
    }

    /// <summary>
    /// Ophalen van de autorisatie client.
    /// </summary>
    public AuthorizationClient GetAuthorizationClient()
    {
        // The client is built once and reused, so both token calls in GetAccessToken share one
        // instance.
        if (_clsAuthorizationClient == null)
        {
            _clsAuthorizationClient = new AuthorizationClient();
        }

        return this._clsAuthorizationClient;
    }

    private string GetAccessToken(string p_strRefreshToken)
    {
        string v_strResult = null;

        // Null, empty or whitespace-only tokens go to the authorization-code flow; anything else
        // is treated as a refresh token.
        if (string.IsNullOrWhiteSpace(p_strRefreshToken))
        {
            // The authorization code has to be fetched first because RequestAccessToken exchanges
            // it for the access token.
            string v_strAuthorizationCode = this.GetAuthorizationClient().GetAuthorizationCode();
            v_strResult = this.GetAuthorizationClient().RequestAccessToken(v_strAuthorizationCode);
        }
        else
        {
            v_strResult = this.RefreshToken(p_strRefreshToken);
        }

        return v_strResult;
    }

    private string RefreshToken(string p_Key)
    {
        return this.GetAuthorizationClient().RefreshAccessToken(p_Key);
    }
}
