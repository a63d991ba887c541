using System;

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2 {
    
    /// <summary>
    /// The manager is created lazily on first use. The null check is not locked, so concurrent
    /// first calls may each build one, and the last assignment wins.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources2() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("basics.DigipoortV2.TestResources", typeof(Resources2).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Returns the culture used for all resource lookups using this class.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        // Null means lookups use the current thread's UI culture.
        return resourceCulture;
    }

    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this class.
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

	/// <summary>
	///   Looks up a localized resource of type System.Byte[].
	/// </summary>
	internal static byte[] GetAcceptanceCertificate() {
		object obj = GetResourceManager().GetObject("Query_Success", resourceCulture);
		// ResourceManager.GetObject returns null for a missing name. A value that is not a byte
		// array makes this cast throw InvalidCastException.
		return ((byte[])(obj));
	}

	/// <summary>
	///   Looks up a localized resource of type System.Byte[].
	/// </summary>
	internal static byte[] GetProductionCertificate() {
		object obj = GetResourceManager().GetObject("ExceptionFaultType", resourceCulture);
		return ((byte[])(obj));
	}
}
