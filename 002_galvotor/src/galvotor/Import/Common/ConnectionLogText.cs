/*
 * Copies a connection string with the values of a fixed list of password keys replaced by
 * asterisks, for writing to a log. Both database helpers here pass each connection string they log
 * through it.
 */
using System;
using System.Data.Common;

namespace galvotor.Import.Common
{
  /// <summary>
  /// Produces a connection string that can be written to a log without its passwords.
  /// </summary>
  internal static class ConnectionLogText
  {
    private static readonly string[] _SecretKeys = { "Password", "Pwd", "Jet OLEDB:Database Password" };

    public static string WithoutSecrets(string connectionString)
    {
      // Null or empty input comes back as it is, without being parsed.
      if (string.IsNullOrEmpty(connectionString))
        return connectionString;
      try
      {
        DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
        builder.ConnectionString = connectionString;
        foreach (string key in _SecretKeys)
        {
          if (builder.ContainsKey(key))
            builder[key] = "*****";
        }
        return builder.ConnectionString;
      }
      catch (ArgumentException)
      {
        // The builder throws ArgumentException when it cannot parse the text, so a fixed
        // placeholder goes to the log in place of the raw string.
        return "<unreadable connection string>";
      }
    }
  }
}
