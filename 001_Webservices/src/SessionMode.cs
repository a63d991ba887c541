using System.Runtime.CompilerServices;

public sealed class SessionMode : NativeHandleHolder
{
	internal SessionMode(ChannelContext context, nint handle)
		: base(context, handle)
	{
	}

	/// <summary>
	/// Always reports a duplex channel for this holder.
	/// </summary>
	[SpecialName]
	public override ChannelKind GetKind()
	{
		return ChannelKind.Duplex;
	}
}
