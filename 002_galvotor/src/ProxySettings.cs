/*
 * Holds proxy settings as plain mutable fields with getter and setter pairs and builds networking
 * objects from them. CreateCredential and CreateProxy read the current values on each call, so
 * later setter calls do not change objects already built; neither method checks the enabled flag.
 */
using System.Net;

public sealed class ProxySettings
{
    private bool useProxy;
    private string proxyUserName;
    private string proxyPassword;
    private string proxyServerName;
    private int proxyPort;

    public ProxySettings()
    {
    }

    public bool IsEnabled()
    {
        return useProxy;
    }

    public void SetEnabled(bool value)
    {
        useProxy = value;
    }

    public string GetUserName()
    {
        return proxyUserName;
    }

    public void SetUserName(string value)
    {
        proxyUserName = value;
    }

    public string GetPassword()
    {
        return proxyPassword;
    }

    public void SetPassword(string value)
    {
        proxyPassword = value;
    }

    public string GetProxyAddress()
    {
        return proxyServerName;
    }

    public void SetProxyAddress(string value)
    {
        proxyServerName = value;
    }

    public int GetProxyPort()
    {
        return proxyPort;
    }

    public void SetProxyPort(int value)
    {
        proxyPort = value;
    }

    public NetworkCredential CreateCredential()
    {
        return new System.Net.NetworkCredential(GetUserName(), GetPassword());
    }

    public System.Net.WebProxy CreateProxy()
    {
        return new System.Net.WebProxy(GetProxyAddress(), GetProxyPort());
    }
}
