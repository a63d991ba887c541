using System;

// ReSharper disable once CheckNamespace
public abstract class NativeHandleHolder : DisposableBase
{
    private readonly ChannelContext _ownerContext;
    private readonly IntPtr _handle;

    public abstract ChannelKind GetKind();

    internal NativeHandleHolder(ChannelContext owner, IntPtr handle)
    {
        _ownerContext = owner;
        _handle = handle;
    }

    internal IntPtr GetHandle()
    {
        return _handle;
    }

    protected override void ReleaseResources(bool disposing)
    {
        if(disposing)
        {
            _ownerContext.Remove(this);
        }
    }
}
