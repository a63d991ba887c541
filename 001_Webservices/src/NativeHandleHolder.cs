/*
 * Ties a native key handle to the CryptContext that owns it and, on dispose, passes the holder
 * back to that context's DestroyKey.
 */
using System;
using Pluralsight.Crypto;

// ReSharper disable once CheckNamespace
public abstract class NativeHandleHolder : DisposableBase
{
    private readonly CryptContext _ownerContext;
    private readonly IntPtr _handle;

    public abstract KeyType GetKind();

    internal NativeHandleHolder(CryptContext owner, IntPtr handle)
    {
        _ownerContext = owner;
        _handle = handle;
    }

    internal IntPtr GetHandle()
    {
        return _handle;
    }

    /// <summary>
    /// Only an explicit dispose releases the handle; when disposing is false nothing is destroyed.
    /// </summary>
    protected override void ReleaseResources(bool disposing)
    {
        if(disposing)
        {
            _ownerContext.DestroyKey(this);
        }
    }
}
