using System;
using System.Runtime.InteropServices;

/// <summary>
/// A base type to implement a resource that should be released in a timely manner.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public abstract class DisposableBase : System.IDisposable
{
    #region ACCESSORS

    private Boolean _objectDisposed = false;

    #endregion

    #region PUBLIC METHODS

    /// <summary>
    /// Release managed resources (used fields) with a true call. Release unmmanaged resources otherwise.
    /// </summary>
    /// <param name="p_requestDispose">Flag describing whether managed resources should be released.</param>
    protected abstract void ReleaseResources(Boolean p_requestDispose);

    #endregion

    #region CONSTRUCTORS / DESTRUCTORS

    /// <summary>
    /// Release the resources when the garbage collector runs.
    /// </summary>
    ~DisposableBase()
    {
        // False means finalizer context: managed fields may already be finalised, so only
        // unmanaged resources may be touched.
        ReleaseResources(false);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Call Dispose when you are finished using the object. If the garbage collector calls the finalize method,
    /// the resources will be released for the object.
    /// </summary>
    /// <remarks>Accepted practice - Microsoft .NET Class Library Design Guidelines.</remarks>
    public void Dispose()
    {
        // Repeated Dispose calls do nothing after the first one succeeds.
        if (!_objectDisposed)
        {
            // The flag is set after the release, so if ReleaseResources throws, the object is not
            // marked disposed and the finalizer still runs.
            ReleaseResources(true);
            _objectDisposed = true;

            // Supress request for garbage collection for the object - we have done our cleanup.
            GC.SuppressFinalize(this);
        }
    }

    #endregion


    #region Protected Methods

    /// <summary>
    /// Method for Library consumers to test the status of internal flag.
    /// </summary>
    /// <remarks>
    /// Standard way to test for disposal. Provides a standard exception automatically in the
    /// call on gets.
    /// </remarks>
    /// <param name="p_name">Name of the class.</param>
    /// <exception cref="System.ObjectDisposedException"></exception>
    protected void ThrowIfDisposed(String p_name)
    {
        if (_objectDisposed)
        {
            throw new ObjectDisposedException(p_name);
        }
    }

    /// <summary>
    /// Nominal call for <see cref="ThrowIfDisposed(string)"/> that will supply the type.
    /// </summary>
    protected void CheckDisposed()
    {
        // The runtime type's full name is used, so the exception names the derived class.
        ThrowIfDisposed(this.GetType().FullName);
    }
    #endregion
}
