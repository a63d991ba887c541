using System.Net;

public sealed class ProxySettings
{
    private bool m_secure;
    private string m_proxyUser;
    private string m_proxyPassword;
    private string m_proxyHost;
    private int m_proxyPort;

    public ProxySettings() { }

    public bool UseProxy()
    {
        return this.m_secure;
    }

    public void UseProxy(bool value)
    {
        this.m_secure = value;
    }

    public string Host()
    {
        return this.m_proxyUser;
    }

    public void Host(string value)
    {
        this.m_proxyUser = value;
    }

    public string Username()
    {
        return this.m_proxyPassword;
    }

    public void Username(string value)
    {
        this.m_proxyPassword = value;
    }

    public string Password()
    {
        return this.m_proxyHost;
    }

    public void Password(string value)
    {
        this.m_proxyHost = value;
    }

    public int Port()
    {
        return this.m_proxyPort;
    }

    public void Port(int value)
    {
        this.m_proxyPort = value;
    }

    public NetworkCredential CreateCredential()
    {
        return new NetworkCredential(Username(), Password());
    }

    public WebProxy CreateProxy()
    {
        return new WebProxy(Host(), Port());
    }
}
