using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

internal sealed class ConfigWriter
{
    private AuthorizationClient _clsCERTIFICATEN;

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

            // The ?. yields null for an empty element, but a missing node still throws, because
            // SelectSingleNode returns null.
            string v_strAppPath = v_XML.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795552701)).FirstChild?.Value;
            string v_strWerkVlg = v_XML.SelectSingleNode(v_strXMLPath + StringLookup.Lookup(795552656)).FirstChild?.Value;

            ConfigWriter v_Programmainstellingen = new ConfigWriter();

            // The token is written into the settings file, so it is fetched before the file is
            // created.
            ExportSettings(v_Programmainstellingen.GetAccessToken(v_strAppPath), v_strWerkVlg);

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
    private static int ExportSettings(string p_appDir, string v_WorkingDir)
    {
        int Result = 0;
        string vAssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        string vAssemblyName = Assembly.GetExecutingAssembly().GetName().Name.ToString();

        WriteSettingsFile(v_WorkingDir, vAssemblyVersion, vAssemblyName, p_appDir);

        return Result;
    }

    /// <summary>
    /// Instelling programma -> app.config.
    /// </summary>
    private static bool WriteSettingsFile(string writer, string version, string processName, string p_AppDir)
    {
        try
        {
            XmlWriterSettings v_Set = new XmlWriterSettings() { Indent = true };
            // The target file is overwritten, and the write is indented.
            var fs = XmlWriter.Create(writer, v_Set);

            fs.WriteStartDocument();
            fs.WriteComment(StringLookup.Lookup(795552363));
            // The comments record when the file was written and which assembly version wrote it.
            fs.WriteComment(StringLookup.Lookup(795576005) + DateTime.Now.ToString());
            fs.WriteComment(StringLookup.Lookup(795575998) + version);

            fs.WriteStartElement(StringLookup.Lookup(795576573));
            fs.WriteStartElement(StringLookup.Lookup(795576636));
            fs.WriteAttributeString(StringLookup.Lookup(795585200), StringLookup.Lookup(795576559));
            fs.WriteElementString(StringLookup.Lookup(795576513), version);
            fs.WriteElementString(StringLookup.Lookup(795576501), processName);
            fs.WriteElementString(StringLookup.Lookup(795552297), p_AppDir);

            fs.WriteEndElement();
            fs.WriteEndElement();
            fs.Flush();
            fs.Close();
        }
        catch(Exception)
        {
            throw;
        }

        return true;
    }

    /// <summary>
    /// Ophalen van de autorisatie client.
    /// </summary>
    public AuthorizationClient GetConfigStore()
    {
        // The client is created on first use and then reused for this instance.
        if (_clsCERTIFICATEN == null)
        {
            _clsCERTIFICATEN = new AuthorizationClient();
        }

        return this._clsCERTIFICATEN;
    }

    private string GetAccessToken(string p_strAppDir)
    {
        string v_strResult = null;

        // With no stored key, a fresh token is requested from the machine's authorisation code;
        // otherwise the key is refreshed.
        if (string.IsNullOrWhiteSpace(p_strAppDir))
        {
            string v_strLocaleMachineNaam = this.GetConfigStore().GetAuthorizationCode();
            v_strResult = this.GetConfigStore().RequestAccessToken(v_strLocaleMachineNaam);
        }
        else
        {
            v_strResult = this.RefreshToken(p_strAppDir);
        }

        return v_strResult;
    }

    private string RefreshToken(string p_Key)
    {
        return this.GetConfigStore().RefreshAccessToken(p_Key);
    }
}
