/*
 * Wraps a native key handle tied to a CertificateAuthority; disposing with disposing true asks
 * that authority to destroy the key, while false releases nothing.
 */
using System;
using Pluralsight.Crypto;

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
