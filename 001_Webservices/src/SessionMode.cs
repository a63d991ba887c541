using System;

public sealed class SessionMode : NativeHandleHolder
{
	internal SessionMode(ChannelContext context, IntPtr handle)
		: base(context, handle)
	{
	}

	/// <summary>
	/// Always reports a duplex channel for this holder.
	/// </summary>
	public override ChannelKind GetKind()
	{
		return ChannelKind.Duplex;
	}
}
