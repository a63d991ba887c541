/*
 * Converts between a connection string of nine named keys and a SapRfcConnectionObject.
 * SetSapRfcConnectionObject copies each property into the builder under its key.
 * GetSapRfcConnectionObject copies back only the keys that are present, finding the target
 * property by reflection through a name identical to the key.
 */
using System.Data.Common;
using System.Linq;
using galvotor.Digipoort.Core.ExtensionMethods;
using System.Reflection;


namespace galvotor.Library.DataProviders.SapRfc
{
  /// <summary>
  /// Manages constructing a SapRfcConnectionString from a SapRfcConnectionObject and back.
  /// </summary>
  public class SapRfcConnectionStringBuilder : DbConnectionStringBuilder
  {
    private const string _PropNameNAME = "NAME";
    private const string _PropNameASHOST = "ASHOST";
    private const string _PropNameSYSID = "SYSID";
    private const string _PropNameSYSNR = "SYSNR";
    private const string _PropNameCLIENT = "CLIENT";
    private const string _PropNameUSER = "USER";
    private const string _PropNamePASSWD = "PASSWD";
    private const string _PropNameLANG = "LANG";
    private const string _PropNameSAPROUTER = "SAPROUTER";

    /// <summary>
    /// An empty or missing value is stored as this empty text, never as null.
    /// </summary>
    private const string _DefaultCharValue = "";

    public SapRfcConnectionObject GetSapRfcConnectionObject()
    {
      SapRfcConnectionObject instance = new SapRfcConnectionObject();
      FillProperty(instance, _PropNameASHOST);
      FillProperty(instance, _PropNameNAME);
      FillProperty(instance, _PropNameSYSID);
      FillProperty(instance, _PropNameSYSNR);
      FillProperty(instance, _PropNameCLIENT);
      FillProperty(instance, _PropNameUSER);
      FillProperty(instance, _PropNamePASSWD);
      FillProperty(instance, _PropNameLANG);
      FillProperty(instance, _PropNameSAPROUTER);
      return instance;
    }

    /// <summary>
    /// Every key is written even when the property is null or empty, so the resulting connection
    /// string lists all nine keys.
    /// </summary>
    public void SetSapRfcConnectionObject(SapRfcConnectionObject SapRfcConnectionObject)
    {
      this[_PropNameASHOST] = SapRfcConnectionObject.ASHOST;
      this[_PropNameNAME] = SapRfcConnectionObject.NAME;
      this[_PropNameSYSID] = SapRfcConnectionObject.SYSID;
      this[_PropNameSYSNR] = SapRfcConnectionObject.SYSNR;
      this[_PropNameCLIENT] = SapRfcConnectionObject.CLIENT;
      this[_PropNameUSER] = SapRfcConnectionObject.USER;
      this[_PropNamePASSWD] = SapRfcConnectionObject.PASSWD;
      this[_PropNameLANG] = SapRfcConnectionObject.LANG;
      this[_PropNameSAPROUTER] = SapRfcConnectionObject.SAPROUTER;
    }

    /// <summary>
    /// ShouldSerialize is true only for keys present in the builder. A key that is missing leaves
    /// the property at the value the new object starts with, while a key that is present but empty
    /// sets it to the empty string.
    /// </summary>
    private void FillProperty(SapRfcConnectionObject subject, string propName)
    {
      if (this.ShouldSerialize(propName))
        FillCharProperty(subject, propName);
    }

    private void FillCharProperty(SapRfcConnectionObject subject, string propName)
    {
      // GetProperty matches the name case-sensitively, so each key constant must match its
      // property name exactly, or propInfo is null and SetValue throws.
      PropertyInfo propInfo = typeof(SapRfcConnectionObject).GetProperty(propName);
      // Values parsed from connection string text are strings, so the cast holds for input set
      // through ConnectionString.
      string val = (string)this[propName];

      if (string.IsNullOrEmpty(val))
      {
        propInfo.SetValue(subject, _DefaultCharValue);
        return;
      }

      propInfo.SetValue(subject, val);
    }
  }
}
