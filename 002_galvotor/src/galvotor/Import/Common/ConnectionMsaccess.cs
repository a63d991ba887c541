/*
 * Runs one non-query SQL statement against an OLE DB source. It either opens its own connection
 * from a connection string or uses a connection the caller supplies. Certain listed OLE DB error
 * codes end the call quietly. Any other failure is printed to the console, then written to
 * xero.log in the application base directory together with the masked connection string and the
 * SQL, and then rethrown to the caller. Each failure opens, writes and closes its own LogFile, so
 * nothing is held open between calls.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using galvotor.Core.Diagostics.Logging;

namespace galvotor.Import.Common
{
  internal class ConnectionMsaccess
  {
    /// <summary>
    /// The connection lives only for this call, and the using block disposes it even when Open or
    /// ExecuteNonQuery throws.
    /// </summary>
    public static void ExecuteSQL(string connectionString, string sqlsel)
    {
      try
      {
        using (OleDbConnection connection = new OleDbConnection(connectionString))
        {
          connection.Open();
          OleDbCommand command = new OleDbCommand() { Connection = connection, CommandText = sqlsel };
          command.ExecuteNonQuery();
          command.Connection.Close();
          connection.Close();
        }
      }
      catch (OleDbException ex)
      {
        // For these two codes the catch ends without logging or rethrowing, so the caller returns
        // normally as though the statement had run.
        if (ex.ErrorCode != -2147217900 && ex.ErrorCode != -2147217865)
        {
          Console.WriteLine(ex.ErrorCode);
          Console.WriteLine(ex.Message);
          string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
          LogFile log = new LogFile(true, baseDirectory, "xero.log");
          log.WriteLog("ConnectionSQLserver", "Errorcode: " + ex.ErrorCode.ToString());
          log.WriteLog("ConnectionSQLserver", "Message: " + ex.Message);
          log.WriteLog("ConnectionSQLserver", "Conn: " + ConnectionLogText.WithoutSecrets(connectionString));
          log.WriteLog("ConnectionSQLserver", "SQL: " + sqlsel);
          log.Close();
          throw ex;
        }
      }
      catch (Exception ex)
      {
        // This catch takes failures that are not OleDbException, such as a malformed connection
        // string. Since these carry no OLE DB error code, the exception's Source is logged in its
        // place.
        Console.WriteLine("{0} Second exception caught.", ex);
        string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        LogFile log = new LogFile(true, baseDirectory, "xero.log");
        log.WriteLog("ConnectionSQLserver", "Errorcode: " + ex.Source.ToString());
        log.WriteLog("ConnectionSQLserver", "Message: " + ex.Message);
        log.WriteLog("ConnectionSQLserver", "Conn: " + ConnectionLogText.WithoutSecrets(connectionString));
        log.WriteLog("ConnectionSQLserver", "SQL: " + sqlsel);
        log.Close();
        throw ex;
      }
    }

    /// <summary>
    /// Conn must be an open OleDbConnection that the caller owns. This method neither opens nor
    /// closes it, and a connection of another provider fails the cast and is logged and rethrown by
    /// the general catch.
    /// </summary>
    public static void ExecuteSQLConn(DbConnection Conn, string sqlsel)
    {
      try
      {
        new OleDbCommand(sqlsel, (OleDbConnection)Conn).ExecuteNonQuery();
      }
      catch (OleDbException ex)
      {
        // Only the first of the two codes that ExecuteSQL ignores is ignored here, so the second
        // one is logged and rethrown.
        if (ex.ErrorCode != -2147217900)
        {
          Console.WriteLine(ex.ErrorCode);
          Console.WriteLine(ex.Message);
          string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
          LogFile log = new LogFile(true, baseDirectory, "xero.log");
          log.WriteLog("ConnectionSQLserver", "Errorcode: " + ex.ErrorCode.ToString());
          log.WriteLog("ConnectionSQLserver", "Message: " + ex.Message);
          log.WriteLog("ConnectionSQLserver", "Conn: " + ConnectionLogText.WithoutSecrets(Conn.ConnectionString));
          log.WriteLog("ConnectionSQLserver", "SQL: " + sqlsel);
          log.Close();
          throw ex;
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine("{0} Second exception caught.", ex);
        string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        LogFile log = new LogFile(true, baseDirectory, "xero.log");
        log.WriteLog("ConnectionSQLserver", "Errorcode: " + ex.Source.ToString());
        log.WriteLog("ConnectionSQLserver", "Message: " + ex.Message);
        log.WriteLog("ConnectionSQLserver", "Conn: " + ConnectionLogText.WithoutSecrets(Conn.ConnectionString));
        log.WriteLog("ConnectionSQLserver", "SQL: " + sqlsel);
        log.Close();
        throw ex;
      }
    }
  }
}
