/*
 * Supplies SAP RFC connection settings to the connector as a destination configuration. The
 * constructor copies the connection object's host, system number, user, password, client, language
 * and router values into one parameter set, and every later GetParameters call hands back that
 * same set.
 */
using galvotor.Library.DataProviders.SapRfc;
using SAP.Middleware.Connector;

public sealed class SapDestinationConfig : IDestinationConfiguration
{
	private RfcConfigParameters parameters = new RfcConfigParameters();

	public SapDestinationConfig()
	{
	}

	/// <summary>
	/// Settings that are null or empty are left out rather than added with an empty value, so only
	/// the values actually supplied reach the connector.
	/// </summary>
	public SapDestinationConfig(SapRfcConnectionObject connection)
	{
		parameters = new RfcConfigParameters();
		SapDestinationConfig.AddParameter(ref parameters, StringLookup.Lookup(795557770), connection.ASHOST);
		SapDestinationConfig.AddParameter(ref parameters, StringLookup.Lookup(795557497), connection.SYSNR);
		SapDestinationConfig.AddParameter(ref parameters, StringLookup.Lookup(795557477), connection.USER);
		SapDestinationConfig.AddParameter(ref parameters, StringLookup.Lookup(795557486), connection.PASSWD);
		SapDestinationConfig.AddParameter(ref parameters, StringLookup.Lookup(795557469), connection.CLIENT);
		SapDestinationConfig.AddParameter(ref parameters, StringLookup.Lookup(795557448), connection.LANG);
		SapDestinationConfig.AddParameter(ref parameters, StringLookup.Lookup(795557429), connection.SAPROUTER);
	}

	private static void AddParameter(ref RfcConfigParameters target, string key, string value)
	{
		if (!string.IsNullOrEmpty(value))
		{
			target.Add(key, value);
		}
	}

	/// <summary>
	/// A value is added only when present, written in its default ToString form.
	/// </summary>
	private static void AddParameter(ref RfcConfigParameters target, string key, int? value)
	{
		if (value.HasValue)
		{
			target.Add(key, value.ToString());
		}
	}

	/// <summary>
	/// Returning false tells the connector that this configuration does not change after
	/// construction; ConfigurationChanged is never raised by this class.
	/// </summary>
	public bool ChangeEventsSupported()
	{
		return false;
	}

	public event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;

	/// <summary>
	/// The destination name is ignored, so every destination resolves to the parameters built in
	/// the constructor; the parameterless constructor yields an empty set.
	/// </summary>
	public RfcConfigParameters GetParameters(string destinationName)
	{
		return parameters;
	}
}
