using System;
using Pluralsight.Crypto;

public sealed class SessionMode : NativeHandleHolder
{
	internal SessionMode(CryptContext context, IntPtr handle)
		: base(context, handle)
	{
	}

	/// <summary>
	/// Always reports an exchange key for this holder.
	/// </summary>
	public override KeyType GetKind()
	{
		return KeyType.Exchange;
	}
}
