/*
 * Stores proxy settings (use flag, host, port, user name and password) and turns them into a
 * WebProxy and a NetworkCredential on request. Each factory call builds a new object from the
 * values current at that moment.
 */
using System.Net;

public sealed class ProxySettings
{
    private bool m_useProxy;
    private string m_proxyHost;
    private string m_proxyUser;
    private string m_proxyPassword;
    private int m_proxyPort;

    /// <summary>
    /// All values start at their defaults: UseProxy false, Port 0, and strings null.
    /// </summary>
    public ProxySettings() { }

    public bool UseProxy()
    {
        return this.m_useProxy;
    }

    public void UseProxy(bool value)
    {
        this.m_useProxy = value;
    }

    public string Host()
    {
        return this.m_proxyHost;
    }

    public void Host(string value)
    {
        this.m_proxyHost = value;
    }

    public string Username()
    {
        return this.m_proxyUser;
    }

    public void Username(string value)
    {
        this.m_proxyUser = value;
    }

    public string Password()
    {
        return this.m_proxyPassword;
    }

    public void Password(string value)
    {
        this.m_proxyPassword = value;
    }

    public int Port()
    {
        return this.m_proxyPort;
    }

    public void Port(int value)
    {
        this.m_proxyPort = value;
    }

    /// <summary>
    /// Built from the current user name and password, so later setter calls do not change a
    /// credential already returned.
    /// </summary>
    public NetworkCredential CreateCredential()
    {
        return new NetworkCredential(Username(), Password());
    }

    /// <summary>
    /// Does not consult UseProxy; callers decide whether to apply the proxy. For example, host
    /// "proxy" with port 8080 yields a proxy at proxy:8080.
    /// </summary>
    public WebProxy CreateProxy()
    {
        return new WebProxy(Host(), Port());
    }
}
