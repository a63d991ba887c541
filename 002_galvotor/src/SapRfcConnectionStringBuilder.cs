using System;
using System.Data.Common;
using System.Linq;
using System.Reflection;

/// <summary>
/// A SapRfcConnectionStringBuilder object represents the set of settings that can be used when opening a SAP RFC connection.
/// </summary>
/// <remarks>
/// Use a DbConnectionStringBuilder object to easily create proper connection strings for use in your client connection code.
/// </remarks>
public sealed class SapRfcConnectionStringBuilder : DbConnectionStringBuilder
{
    #region CONSTRUCTORS

    /// <summary>
    /// Initializes a new instance of the SapRfcConnectionStringBuilder class.
    /// </summary>
    public SapRfcConnectionStringBuilder()
        : base()
    {
    }

    #endregion

    #region PUBLIC METHODS
    /// <summary>
    /// Instantiate and populate a connection settings object from the connection string builder.
    /// </summary>
    /// <returns>The connection settings object.</returns>
    public galvotor.Library.DataProviders.SapRfc.SapRfcConnectionObject ToSapRfcObject()
    {
        // Keys absent from the builder leave the matching property at its default.
        var result = new galvotor.Library.DataProviders.SapRfc.SapRfcConnectionObject();

        // set the connection settings attributes
        TrySetObjectProperty(result, StringLookup.Lookup(795557770));
        TrySetObjectProperty(result, StringLookup.Lookup(795557413));
        TrySetObjectProperty(result, StringLookup.Lookup(795557422));
        TrySetObjectProperty(result, StringLookup.Lookup(795557497));

        // set the login attributes
        TrySetObjectProperty(result, StringLookup.Lookup(795557469));
        TrySetObjectProperty(result, StringLookup.Lookup(795557477));
        TrySetObjectProperty(result, StringLookup.Lookup(795557486));

        TrySetObjectProperty(result, StringLookup.Lookup(795557448));
        TrySetObjectProperty(result, "SAPROUTER");

        return result;
    }

    /// <summary>
    /// Populate the connection string builder with the attributes from a connection settings object.
    /// </summary>
    public void WriteToConnectionString(galvotor.Library.DataProviders.SapRfc.SapRfcConnectionObject p_Object)
    {
        // set the connection settings attributes
        this[StringLookup.Lookup(795557770)] = p_Object.ASHOST;
        this[StringLookup.Lookup(795557413)] = p_Object.NAME;
        this[StringLookup.Lookup(795557422)] = p_Object.SYSID;
        this[StringLookup.Lookup(795557497)] = p_Object.SYSNR;

        // set the login settings attributes
        this[StringLookup.Lookup(795557469)] = p_Object.CLIENT;
        this[StringLookup.Lookup(795557477)] = p_Object.USER;
        this[StringLookup.Lookup(795557486)] = p_Object.PASSWD;

        this[StringLookup.Lookup(795557448)] = p_Object.LANG;
        this["SAPROUTER"] = p_Object.SAPROUTER;
    }
    #endregion

    #region PRIVATE METHODS
    private void TrySetObjectProperty(galvotor.Library.DataProviders.SapRfc.SapRfcConnectionObject p_Object, String p_PropertyName)
    {
        // ShouldSerialize is true only for keys present in this builder.
        if (ShouldSerialize(p_PropertyName))
        {
            SetObjectProperty(p_Object, p_PropertyName);
        }
    }

    private void SetObjectProperty(galvotor.Library.DataProviders.SapRfc.SapRfcConnectionObject p_Object, String p_PropertyName)
    {
        // GetProperty is case-sensitive and returns null when no property has this name, and then
        // SetValue throws.
        PropertyInfo v_Prop = typeof(galvotor.Library.DataProviders.SapRfc.SapRfcConnectionObject).GetProperty(p_PropertyName);

        // The cast assumes the stored value is a string; any other type throws
        // InvalidCastException.
        String v_strValue = (String)this[p_PropertyName];

        // Null and empty both become String.Empty, so the object never holds a null for a present
        // key.
        if (String.IsNullOrEmpty(v_strValue))
        {
            v_Prop.SetValue(p_Object, String.Empty);
            return;
        }

        v_Prop.SetValue(p_Object, v_strValue);
    }
    #endregion
}
