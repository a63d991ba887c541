/*
 * Runs one non-query SQL command and, on failure, writes details to a log file in the application
 * base directory before rethrowing. One Execute overload opens and closes its own connection from
 * a connection string. The other runs on a connection the caller supplies and leaves that
 * connection open. Both share the same catch logic and pass connection strings through
 * MaskConnectionString before logging them.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

internal sealed class SqlCommandRunner
{
    public SqlCommandRunner()
    {
    }

    public static void Execute(string connectionString, string commandText)
    {
        try
        {
            using SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();
            using SqlCommand command = new SqlCommand() { Connection = connection, CommandText = commandText };
            command.ExecuteNonQuery();
            command.Connection.Close();
            connection.Close();
        }
        catch (SqlException ex)
        {
            // ErrorCode is the same HRESULT for every SQL error; like Execute(DbConnection) this
            // tests the OLE DB table-missing code, so SQL errors are logged and rethrown.
            if (ex.ErrorCode != -2147217900)
            {
                Console.WriteLine(ex.ErrorCode);
                Console.WriteLine(ex.Message);
                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // A new FileLogger is created and closed for each failure, so every failure writes
                // its four entries through a logger of its own.
                FileLogger logger = new FileLogger(true, baseDirectory, StringLookup.Lookup(795596351));
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596294) + ex.ErrorCode);
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596536) + ex.Message);
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596520) + MaskConnectionString(connectionString));
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596503) + commandText);
                logger.Close();
                // A SqlException rethrown here is not caught by the catch (Exception) below, since
                // sibling catch clauses do not see exceptions thrown from each other.
                throw ex;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(StringLookup.Lookup(795596483), ex);
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            FileLogger logger = new FileLogger(true, baseDirectory, StringLookup.Lookup(795596351));
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596294) + ex.Source.ToString());
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596536) + ex.Message);
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596520) + MaskConnectionString(connectionString));
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596503) + commandText);
            logger.Close();
            throw ex;
        }
    }

    /// <summary>
    /// The caller owns the connection, which must already be open and must be a SqlConnection.
    /// Otherwise the cast throws InvalidCastException, which the general catch logs and rethrows.
    /// </summary>
    public static void Execute(DbConnection connection, string commandText)
    {
        try
        {
            new SqlCommand(commandText, (SqlConnection)connection).ExecuteNonQuery();
        }
        catch (SqlException ex)
        {
            // When ErrorCode equals -2147217900 neither branch runs, and the method returns
            // normally as if the command had succeeded.
            if (ex.ErrorCode != -2147217900)
            {
                Console.WriteLine(ex.ErrorCode);
                Console.WriteLine(ex.Message);
                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                FileLogger logger = new FileLogger(true, baseDirectory, StringLookup.Lookup(795596351));
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596294) + ex.ErrorCode);
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596536) + ex.Message);
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596520) + MaskConnectionString(connection.ConnectionString));
                logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596503) + commandText);
                logger.Close();
                throw ex;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(StringLookup.Lookup(795596483), ex);
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            FileLogger logger = new FileLogger(true, baseDirectory, StringLookup.Lookup(795596351));
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596294) + ex.Source.ToString());
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596536) + ex.Message);
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596520) + MaskConnectionString(connection.ConnectionString));
            logger.Log(StringLookup.Lookup(795596332), StringLookup.Lookup(795596503) + commandText);
            logger.Close();
            throw ex;
        }
    }

    /// <summary>
    /// Keeps passwords out of the log: the builder parses the string, swaps a non-empty password
    /// for asterisks and rebuilds it, so "Data Source=db1;Password=abc" is logged as "Data
    /// Source=db1;Password=*****".
    /// </summary>
    private static string MaskConnectionString(string connectionString)
    {
        try
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString ?? string.Empty);
            if (!string.IsNullOrEmpty(builder.Password))
            {
                builder.Password = "*****";
            }
            return builder.ConnectionString;
        }
        catch (Exception)
        {
            // A null string parses as empty and yields an empty result. A string the builder
            // rejects also yields empty instead of throwing inside the catch that called this
            // method.
            return string.Empty;
        }
    }
}
