using System;
using Pluralsight.Crypto;

/// <summary>
/// Holds a native handle owned by an authority; it is handed back to that authority only on
/// explicit disposal, not on finalization.
/// </summary>
public abstract class OwnedHandle : DisposableBase
{
    private CertificateAuthority authority;
    private IntPtr handle;

    public abstract KeyType KeyType();

    internal OwnedHandle(CertificateAuthority authority, IntPtr handle)
    {
        this.authority = authority;
        this.handle = handle;
    }

    internal IntPtr GetHandle() => handle;

    protected override void ReleaseResources(bool disposing)
    {
        if (disposing)
        {
            authority.DestroyKey(this);
        }
    }
}

public sealed class ServiceCredentials
{
    string url;
    string username;
    string password;
    string domain;

    public ServiceCredentials()
    {
    }

    public string Url() => url;
    public void Url(string value) => url = value;

    public string Username() => username;
    public void Username(string value) => username = value;

    public string Password() => password;
    public void Password(string value) => password = value;

    public string Domain() => domain;
    public void Domain(string value) => domain = value;
}
