/*
 * Supplies the SAP connector with destination settings that are built once from a
 * SapRfcConnectionObject. GetParameters returns that same parameter set whatever destination name
 * is asked for, and ChangeEventsSupported reports false, so ConfigurationChanged is never meant to
 * fire.
 */
using SAP.Middleware.Connector;

namespace galvotor.Library.DataProviders.SapRfc
{
  public class SAPSystemConnect : IDestinationConfiguration
  {
    RfcConfigParameters _Parms = new RfcConfigParameters();

    /// <summary>
    /// This constructor leaves an empty parameter set.
    /// </summary>
    public SAPSystemConnect() { }

    public SAPSystemConnect(SapRfcConnectionObject cfg)
    {
      // Only values that are present get added, so a SAPROUTER left empty in the object does not
      // reach the connector at all.
      _Parms = new RfcConfigParameters();
      AddParam(ref _Parms, RfcConfigParameters.AppServerHost, cfg.ASHOST);
      AddParam(ref _Parms, RfcConfigParameters.SystemNumber, cfg.SYSNR);
      AddParam(ref _Parms, RfcConfigParameters.User, cfg.USER);
      AddParam(ref _Parms, RfcConfigParameters.Password, cfg.PASSWD);
      AddParam(ref _Parms, RfcConfigParameters.Client, cfg.CLIENT);
      AddParam(ref _Parms, RfcConfigParameters.Language, cfg.LANG);
      AddParam(ref _Parms, RfcConfigParameters.SAPRouter, cfg.SAPROUTER);

    }

    /// <summary>
    /// Null or empty strings are skipped, so that no key is ever passed to the connector with a
    /// blank value.
    /// </summary>
    private static void AddParam(ref RfcConfigParameters cfgParams, string key, string value)
    {
      if (!string.IsNullOrEmpty(value))
        cfgParams.Add(key, value);
    }

    /// <summary>
    /// A null value is skipped, and any other value is added as its ToString text.
    /// </summary>
    private static void AddParam(ref RfcConfigParameters cfgParams, string key, int? value)
    {
      if (value.HasValue)
        cfgParams.Add(key, value.ToString());
    }

    #region IDestinationConfiguration Members

    public bool ChangeEventsSupported()
    {
      return false;
    }
    public event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;

    public RfcConfigParameters GetParameters(string destinationName)
    {
      return _Parms;
    }

    #endregion
  }
}
