/*
 * Runs one SQL statement through OLE DB without reading results, either on a connection it opens
 * from a connection string or on one the caller passes in. Failures are written to the console and
 * to ddo_err.txt in the application's base folder, with any password in the connection string
 * masked by RedactPassword, and then rethrown. OleDbExceptions whose error code is among those
 * marked as a missing table are swallowed, so the call returns as if it had succeeded. The
 * string-based method accepts two such codes, the connection-based one only one.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;

/**
 * Lightweight, special OLEDB wrapper with simple exception handling
 */
internal sealed class OleDbCommandRunner
{
    /**
     * static functions
     */

    // static method to make the work for the OleDbCommand
    public static void ExecuteOleDbCommand(string strConnection, string strSQL)
    {
        // make connection
        try
        {
            // The using declarations close the connection on an error too.
            using OleDbConnection conn = new OleDbConnection(strConnection);
            conn.Open();
            using OleDbCommand oCmd = new OleDbCommand();
            oCmd.Connection = conn;
            oCmd.CommandText = strSQL;
            oCmd.ExecuteNonQuery();
            oCmd.Connection.Close();
            conn.Close();
        }

        // exceptions

        // table does not exists yet
        catch (OleDbException e)
        {
            // When the code is one of the missing-table codes, the catch ends without rethrowing,
            // so callers cannot tell this case from success.
            if (e.ErrorCode != -2147217900 /* table doesn't exists */ &
                e.ErrorCode != -2147217865 /* table or view does not exist */)
            {
                System.Console.WriteLine(e.ErrorCode);
                System.Console.WriteLine(e.Message);

                string workFolder = System.AppDomain.CurrentDomain.BaseDirectory;
                FileLogger logger = new FileLogger(true, workFolder, "ddo_err.txt");
                logger.Log("An Exception occured", "Exception: " + e.ErrorCode);
                logger.Log("An Exception occured", "Exception: " + e.Message);
                logger.Log("An Exception occured", "Database string: " + RedactPassword(strConnection));
                logger.Log("An Exception occured", "String SQL  : " + strSQL);
                logger.Close();
                // The rethrown exception leaves the method; the general catch below applies only
                // to exceptions from the try block.
                throw e;
            }
        }

        // overall exception
        catch (Exception e)
        {
            System.Console.WriteLine("An Exception occured: {0}", e);

            string workFolder = System.AppDomain.CurrentDomain.BaseDirectory;
            FileLogger logger = new FileLogger(true, workFolder, "ddo_err.txt");
            logger.Log("An Exception occured", "Exception: " + e.Source.ToString());
            logger.Log("An Exception occured", "Exception: " + e.Message);
            logger.Log("An Exception occured", "Database string: " + RedactPassword(strConnection));
            logger.Log("An Exception occured", "String SQL  : " + strSQL);
            logger.Close();
            throw e;
        }
    }

    // static method to make the work for the OleDbCommand
    public static void ExecuteOleDbCommandOn(DbConnection connection, string strSQL)
    {
        // execute command
        try
        {
            // connection must be an open OleDbConnection. Any other DbConnection type fails the
            // cast with InvalidCastException, which the general catch logs and rethrows. The
            // connection is left open for the caller.
            new OleDbCommand(strSQL, (OleDbConnection)connection).ExecuteNonQuery();
        }

        // exceptions

        // table does not exists yet
        catch (OleDbException e)
        {
            if (e.ErrorCode != -2147217900 /* table doesn't exists */)
            {
                System.Console.WriteLine(e.ErrorCode);
                System.Console.WriteLine(e.Message);

                string workFolder = System.AppDomain.CurrentDomain.BaseDirectory;
                FileLogger logger = new FileLogger(true, workFolder, "ddo_err.txt");
                logger.Log("An Exception occured", "Exception: " + e.ErrorCode);
                logger.Log("An Exception occured", "Exception: " + e.Message);
                logger.Log("An Exception occured", "Database string: " + RedactPassword(connection.ConnectionString));
                logger.Log("An Exception occured", "String SQL  : " + strSQL);
                logger.Close();
                throw e;
            }
        }

        // overall exception
        catch (Exception e)
        {
            System.Console.WriteLine("An Exception occured: {0}", e);

            string workFolder = System.AppDomain.CurrentDomain.BaseDirectory;
            FileLogger logger = new FileLogger(true, workFolder, "ddo_err.txt");
            logger.Log("An Exception occured", "Exception: " + e.Source.ToString());
            logger.Log("An Exception occured", "Exception: " + e.Message);
            logger.Log("An Exception occured", "Database string: " + RedactPassword(connection.ConnectionString));
            logger.Log("An Exception occured", "String SQL  : " + strSQL);
            logger.Close();
            throw e;
        }
    }

    // hides passwords before a connection string is written to the log
    private static string RedactPassword(string connectionString)
    {
        // Parses the string as key=value pairs and masks any of the three password keys with
        // asterisks, so "Provider=X;Pwd=abc" is logged with the Pwd value hidden. Keys match
        // regardless of case.
        try
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            foreach (string key in new[] { "Password", "Pwd", "Jet OLEDB:Database Password" })
            {
                if (builder.ContainsKey(key))
                    builder[key] = "*****";
            }
            return builder.ConnectionString;
        }
        catch (ArgumentException)
        {
            // A string the builder cannot parse is logged as empty rather than in full.
            return string.Empty;
        }
    }
}
