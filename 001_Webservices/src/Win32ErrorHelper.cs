/*
 * Throws the thread's last Win32 error as an HRESULT-based exception, doing nothing when it is 0.
 */
using System.Runtime.InteropServices;

internal static class Win32ErrorHelper
{
	internal static void ThrowLastWin32Error()
	{
		int lastError = Marshal.GetLastWin32Error();
		if (lastError != 0)
		{
			int errorCode = ToHResult(lastError);
			Marshal.ThrowExceptionForHR(errorCode);
		}
	}

	private static int ToHResult(int win32Error)
	{
		if (win32Error > 0)
		{
			// Error 5 becomes 0x80070005; negative values pass through unchanged.
			return (win32Error & 0xFFFF) | -2147024896;
		}
		return win32Error;
	}
}
