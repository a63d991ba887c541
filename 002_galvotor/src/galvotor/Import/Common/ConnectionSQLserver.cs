/*
 * Runs one non-query SQL statement on SQL Server, either on a connection it opens from a
 * connection string or on an open SqlConnection that the caller passes in. The two methods filter
 * errors differently: ExecuteSQL tests the server error Number, while ExecuteSQLConn tests the
 * ErrorCode of the exception. Any failure that is not filtered out goes to the console and to
 * xero.log in the application base directory, with the masked connection string and the SQL, and
 * is then rethrown.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using galvotor.Core.Diagostics.Logging;

namespace galvotor.Import.Common
{
  internal class ConnectionSQLserver
  {
    /// <summary>
    /// The connection is opened and disposed within this call, so there is no state left between
    /// calls.
    /// </summary>
    public static void ExecuteSQL(string connection, string sqlsel)
    {
      try
      {
        using (SqlConnection sqlConnection = new SqlConnection(connection))
        {
          sqlConnection.Open();
          SqlCommand command = new SqlCommand() { Connection = sqlConnection, CommandText = sqlsel };
          command.ExecuteNonQuery();
          command.Connection.Close();
          sqlConnection.Close();
        }
      }
      catch (SqlException ex)
      {
        // A CREATE TABLE of a table that already exists (error 2714) is swallowed without logging.
        if (ex.Number != 2714)
        {
          // The console and the log record ErrorCode, not the Number that the filter above tested,
          // so the logged value is not the server error number.
          Console.WriteLine(ex.ErrorCode);
          Console.WriteLine(ex.Message);
          string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
          LogFile log = new LogFile(true, baseDirectory, "xero.log");
          log.WriteLog("ConnectionSQLserver", "Errorcode: " + ex.ErrorCode.ToString());
          log.WriteLog("ConnectionSQLserver", "Message: " + ex.Message);
          log.WriteLog("ConnectionSQLserver", "Conn: " + ConnectionLogText.WithoutSecrets(connection));
          log.WriteLog("ConnectionSQLserver", "SQL: " + sqlsel);
          log.Close();
          throw ex;
        }
      }
      catch (Exception ex)
      {
        // This catch covers failures outside SqlException, for example a connection string that
        // cannot be parsed. For these the exception's Source is logged in place of an error code.
        Console.WriteLine("{0} Second exception caught.", ex);
        string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        LogFile log = new LogFile(true, baseDirectory, "xero.log");
        log.WriteLog("ConnectionSQLserver", "Errorcode: " + ex.Source.ToString());
        log.WriteLog("ConnectionSQLserver", "Message: " + ex.Message);
        log.WriteLog("ConnectionSQLserver", "Conn: " + ConnectionLogText.WithoutSecrets(connection));
        log.WriteLog("ConnectionSQLserver", "SQL: " + sqlsel);
        log.Close();
        throw ex;
      }
    }

    /// <summary>
    /// Conn must already be open and must be a SqlConnection. The cast throws for any other type,
    /// and that error is then logged by the general catch.
    /// </summary>
    public static void ExecuteSQLConn(DbConnection Conn, string sqlsel)
    {
      try
      {
        new SqlCommand(sqlsel, (SqlConnection)Conn).ExecuteNonQuery();
      }
      catch (SqlException ex)
      {
        // This test uses the exception's ErrorCode instead of the Number that ExecuteSQL checks,
        // so error 2714 is not skipped here.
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
