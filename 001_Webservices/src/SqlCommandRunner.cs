/*
 * Runs SQL commands that return no rows, either on a new connection built from a connection string
 * or on a caller's connection. Failures are echoed to the console, appended to dbinit.txt in the
 * application base directory with the password stripped from the logged connection string, and
 * rethrown; one SqlException error code is swallowed instead.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

internal sealed class SqlCommandRunner
{
	public static void ExecuteNonQueryWithLogging(string connectionString, string commandText)
	{
		SqlConnection connection = null;
		try
		{
			// Created inside try, so a malformed connection string is logged by the general catch
			// while connection stays null for the finally.
			connection = new SqlConnection(connectionString);
			connection.Open();
			SqlCommand command = new SqlCommand
			{
				Connection = connection,
				CommandText = commandText
			};
			command.ExecuteNonQuery();
			command.Connection.Close();
			connection.Close();
		}
		catch (SqlException sqlException)
		{
			// Only this error code is silently ignored, as in ExecuteNonQueryOnConnection; every
			// other SqlException is logged and rethrown.
			if (sqlException.ErrorCode != -2147217900)
			{
				Console.WriteLine(sqlException.ErrorCode);
				Console.WriteLine(sqlException.Message);
				string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
				FileLogger logger = new FileLogger(true, baseDirectory, "dbinit.txt");
				logger.WriteEntry(StringTable.GetString(-1103055615), "ERROR: " + sqlException.ErrorCode);
				logger.WriteEntry(StringTable.GetString(-1103055615), "MESSAGE: " + sqlException.Message);
				logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + MaskConnectionString(connectionString));
				logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + commandText);
				logger.Close();
				// Bare throw rethrows the original exception with its stack trace after logging.
				throw;
			}
		}
		catch (Exception exception)
		{
			// Reached only for exceptions other than SqlException, so a swallowed SqlException
			// never lands here.
			Console.WriteLine("Error: {0}", exception);
			string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
			FileLogger logger = new FileLogger(true, baseDirectory, "dbinit.txt");
			logger.WriteEntry(StringTable.GetString(-1103055615), "ERROR: " + exception.Source);
			logger.WriteEntry(StringTable.GetString(-1103055615), "MESSAGE: " + exception.Message);
			logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + MaskConnectionString(connectionString));
			logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + commandText);
			logger.Close();
			throw;
		}
		finally
		{
			// Disposes on every path, including the swallowed error code, which skips the Close
			// calls above.
			connection?.Dispose();
		}
	}

	/// <summary>
	/// Caller owns the connection: it must be an open SqlConnection and is left open; another
	/// DbConnection type fails the cast, and the general catch logs and rethrows that.
	/// </summary>
	public static void ExecuteNonQueryOnConnection(DbConnection connection, string commandText)
	{
		try
		{
			new SqlCommand(commandText, (SqlConnection)connection).ExecuteNonQuery();
		}
		catch (SqlException sqlException)
		{
			if (sqlException.ErrorCode != -2147217900)
			{
				Console.WriteLine(sqlException.ErrorCode);
				Console.WriteLine(sqlException.Message);
				string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
				FileLogger logger = new FileLogger(true, baseDirectory, "dbinit.txt");
				logger.WriteEntry(StringTable.GetString(-1103055615), "ERROR: " + sqlException.ErrorCode);
				logger.WriteEntry(StringTable.GetString(-1103055615), "MESSAGE: " + sqlException.Message);
				logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + MaskConnectionString(connection.ConnectionString));
				logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + commandText);
				logger.Close();
				throw;
			}
		}
		catch (Exception exception)
		{
			Console.WriteLine("Error: {0}", exception);
			string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
			FileLogger logger = new FileLogger(true, baseDirectory, "dbinit.txt");
			logger.WriteEntry(StringTable.GetString(-1103055615), "ERROR: " + exception.Source);
			logger.WriteEntry(StringTable.GetString(-1103055615), "MESSAGE: " + exception.Message);
			logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + MaskConnectionString(connection.ConnectionString));
			logger.WriteEntry(StringTable.GetString(-1103055615), "SQL: " + commandText);
			logger.Close();
			throw;
		}
	}

	private static string MaskConnectionString(string connectionString)
	{
		try
		{
			// An unparsable string makes the builder throw; the catch then returns an empty string
			// so logging never fails here.
			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
			// Other keys stay, so server and database still appear in the log.
			builder.Remove("Password");
			return builder.ConnectionString;
		}
		catch (Exception)
		{
			return string.Empty;
		}
	}
}
