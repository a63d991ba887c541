/*
 * Base for disposable types: Dispose calls ReleaseResources(true) once and suppresses
 * finalization, so the finalizer's ReleaseResources(false) runs only if Dispose never completed.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public abstract class DisposableBase : IDisposable
{
	private bool _disposed;

	protected abstract void ReleaseResources(bool disposing);

	protected DisposableBase()
	{
	}

	~DisposableBase()
	{
		ReleaseResources(disposing: false);
	}

	public void Dispose()
	{
		if (!_disposed)
		{
			ReleaseResources(disposing: true);
			// Set only after ReleaseResources returns; if it throws, a later Dispose retries and
			// the finalizer still runs.
			_disposed = true;
			GC.SuppressFinalize(this);
		}
	}

	protected void ThrowIfDisposed()
	{
		ThrowIfDisposedWithName(GetType().FullName);
	}

	protected void ThrowIfDisposedWithName(string objectName)
	{
		if (_disposed)
		{
			throw new ObjectDisposedException(objectName);
		}
	}
}
