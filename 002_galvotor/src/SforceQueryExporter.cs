/*
 * Copies Salesforce query results into a SQL Server or OLE DB database table, driven by settings
 * read from an XML document. RunSyncFromXml reads connection, credential and filter values, picks
 * one export method by sync type, and records the outcome in a status reporter. Each export method
 * opens the database connection, runs a preparation command on its target table, logs in over
 * SOAP, pages through the query with query and queryMore, and runs one database command per
 * record, built from quoted field values. Login stores the SOAP client and session header in
 * static fields that every query, queryMore and logout call uses, so Login must succeed before any
 * of them.
 */
using galvotor.Digipoort.SforceService;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Text;
using System.Xml;

internal sealed class SforceQueryExporter
{
	/// <summary>
	/// Shared by every instance. Login replaces it with a client bound to the server URL returned
	/// at login, and all query, queryMore and logout calls go through it.
	/// </summary>
	private static SoapClient client;

	/// <summary>
	/// Carries the session id from the last successful Login; a later Login overwrites it for any
	/// export still using it.
	/// </summary>
	private static SessionHeader sessionHeader;

	/// <summary>
	/// Endpoint built from the login result's server URL and used to construct client.
	/// </summary>
	private static EndpointAddress serverEndpoint;

	/// <summary>
	/// No exception from the sync itself escapes this method. The reporter starts in the error
	/// outcome and is switched to Ok only after the chosen export returns; any exception's text is
	/// reported and the outcome set back to error.
	/// </summary>
	public static IStatusReporter RunSyncFromXml(XmlDocument document)
	{
		IStatusReporter reporter = new AlertMessage(Outcome.error, StringLookup.Lookup(795588692));
		try
		{
			// Every setting is read as the value of the first child of the node at basePath plus a
			// suffix. A missing node, or an element with no child, throws, and the catch below
			// reports that as an error.
			string basePath = StringLookup.Lookup(795596452);
			string connectionString = document.SelectSingleNode(basePath + StringLookup.Lookup(795587185)).FirstChild.Value;
			string syncType = document.SelectSingleNode(basePath + StringLookup.Lookup(795587171)).FirstChild.Value;
			string provider = document.SelectSingleNode(basePath + StringLookup.Lookup(795587154)).FirstChild.Value;
			string userName = document.SelectSingleNode(basePath + StringLookup.Lookup(795597170)).FirstChild.Value;
			string password = document.SelectSingleNode(basePath + StringLookup.Lookup(795597157)).FirstChild.Value;
			string securityToken = document.SelectSingleNode(basePath + StringLookup.Lookup(795597140)).FirstChild.Value;
			string loginUrl = document.SelectSingleNode(basePath + StringLookup.Lookup(795586870)).FirstChild.Value;
			string sqlWhere;
			// The filter node is compared by its whole markup. When it equals a fixed form, the
			// filter is treated as absent and an empty string is passed on, which makes the export
			// methods skip their filter separator.
			XmlNode xmlNode = document.SelectSingleNode(basePath + StringLookup.Lookup(795597130));
			if (xmlNode.OuterXml == StringLookup.Lookup(795597094))
			{
				sqlWhere = string.Empty;
			}
			else
			{
				sqlWhere = xmlNode.FirstChild.Value;
			}
			reporter.Report(StringLookup.Lookup(795597063));
			// Two sync types lead to ExportFilteredTableCsv and two to
			// ExportRecordsWithExtraFilter, which differ only in the table name suffix. Adding a
			// type means adding a branch here before the final throw.
			if (syncType == StringLookup.Lookup(795585556))
			{
				new SforceQueryExporter().ExportFilteredTableCsv(connectionString, provider, userName, password, securityToken, loginUrl, sqlWhere);
			}
			else if (syncType == StringLookup.Lookup(795597310))
			{
				new SforceQueryExporter().ExportRecordsWithExtraFilter(connectionString, provider, userName, password, securityToken, loginUrl, sqlWhere, StringLookup.Lookup(795597256));
			}
			else if (syncType == StringLookup.Lookup(795597286))
			{
				new SforceQueryExporter().ExportRecordsWithExtraFilter(connectionString, provider, userName, password, securityToken, loginUrl, sqlWhere, string.Empty);
			}
			else if (syncType == StringLookup.Lookup(795597294))
			{
				new SforceQueryExporter().ExportFilteredRecords(connectionString, provider, userName, password, securityToken, loginUrl, sqlWhere);
			}
			else if (syncType == StringLookup.Lookup(795597270))
			{
				new SforceQueryExporter().ExportFilteredTableCsv(connectionString, provider, userName, password, securityToken, loginUrl, sqlWhere);
			}
			else if (syncType == StringLookup.Lookup(795597249))
			{
				new SforceQueryExporter().ExportRecords(connectionString, provider, userName, password, securityToken, loginUrl);
			}
			else
			{
				// An unrecognised sync type carries its own value as the message, so the report
				// shows which type was rejected.
				throw new ArgumentException(syncType);
			}
			reporter.Report(StringLookup.Lookup(795597237));
			reporter.Report(Outcome.Ok);
		}
		catch (Exception ex)
		{
			reporter.Report(ex.ToString());
			reporter.Report(Outcome.error);
		}
		return reporter;
	}

	/// <summary>
	/// Null becomes an empty string first, so a missing value still yields a formatted literal. The
	/// text has one fixed substring replaced before it is placed in the format, and the result is
	/// pasted straight into command text by the Insert methods.
	/// </summary>
	private static string Quote(object value)
	{
		string text = (value ?? string.Empty).ToString();
		return string.Format(StringLookup.Lookup(795588829), text.Replace(StringLookup.Lookup(795588809), StringLookup.Lookup(795588785)).ToString(CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// Rebuilds the records table from an unfiltered query. After the table preparation command it
	/// logs in, reads every page of results, and writes each record through InsertRecord on the
	/// same open connection.
	/// </summary>
	public void ExportRecords(string connectionString, string provider, string userName, string password, string securityToken, string loginUrl)
	{
		DbConnection dbConnection = null;
		// A provider matching neither value leaves dbConnection null, so Open below throws a
		// NullReferenceException before the try, and the finally is not reached.
		if (provider == StringLookup.Lookup(795585556))
		{
			dbConnection = new OleDbConnection(connectionString);
		}
		else if (provider == StringLookup.Lookup(795585580))
		{
			dbConnection = new SqlConnection(connectionString);
		}
		Console.WriteLine(StringLookup.Lookup(795597205));
		// The connection is opened outside the try, so the finally only ever closes a connection
		// that did open.
		dbConnection.Open();
		Console.WriteLine(StringLookup.Lookup(795597194));
		try
		{
			Console.Write(StringLookup.Lookup(795596896));
			Console.Write(StringLookup.Lookup(795596895));
			SforceQueryExporter.PrepareRecordsTable(dbConnection, provider);
			Console.WriteLine(StringLookup.Lookup(795596878));
			Console.WriteLine(StringLookup.Lookup(795596858));
			QueryResult queryResult;
			string query = StringLookup.Lookup(795596831);
			query += StringLookup.Lookup(795597036);
			Console.WriteLine(StringLookup.Lookup(795597004));
			// Login either returns true or throws, so this branch always runs when Login returns.
			if (SforceQueryExporter.Login(userName, password, securityToken, loginUrl))
			{
				try
				{
					client.query(sessionHeader, null, null, null, null, query, out queryResult);
					// recordNumber keeps counting across pages. If queryResult.size is 450 and
					// results arrive in pages of 200, 200 and 50, the progress runs from 1 of 450
					// to 450 of 450.
					int recordNumber = 0;
					bool done = false;
					if (queryResult.size > 0)
					{
						Console.WriteLine(string.Concat(StringLookup.Lookup(795596966), queryResult.records.Length, StringLookup.Lookup(795596932)));
						while (!done)
						{
							Console.WriteLine(string.Empty);
							sObject[] records = queryResult.records;
							foreach (sObject record in records)
							{
								recordNumber++;
								Console.Write(StringLookup.Lookup(795597692), recordNumber, queryResult.size);
								Console.Write(StringLookup.Lookup(795596895));
								SforceQueryExporter.InsertRecord(dbConnection, provider, record);
								Console.Write(StringLookup.Lookup(795597643));
								Console.WriteLine(string.Empty);
							}
							// queryResult.done marks the last page. Otherwise queryMore with the
							// current locator replaces queryResult with the next page, and the
							// loop writes that page.
							if (queryResult.done)
							{
								done = true;
							}
							else
							{
								client.queryMore(sessionHeader, null, null, queryResult.queryLocator, out queryResult);
							}
						}
					}
					else
					{
						Console.WriteLine(StringLookup.Lookup(795597623));
					}
				}
				catch (Exception queryError)
				{
					// The error is printed and rethrown, which also skips the Logout below, so the
					// session stays open after a failed query.
					Console.WriteLine(StringLookup.Lookup(795597615), queryError.Message);
					throw queryError;
				}
				Console.WriteLine(StringLookup.Lookup(795597776));
				Logout();
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795585989));
			Console.WriteLine(ex.ToString());
			throw ex;
		}
		finally
		{
			// The connection is closed and disposed whether the export succeeded or rethrew.
			dbConnection.Close();
			dbConnection.Dispose();
		}
	}

	/// <summary>
	/// Same flow as ExportRecords, but tableNameSuffix chooses the table that is cleared and
	/// filled, and a non-empty whereClause is appended to the query after a separator.
	/// </summary>
	public void ExportRecordsWithExtraFilter(string connectionString, string provider, string userName, string password, string securityToken, string loginUrl, string whereClause, string tableNameSuffix)
	{
		DbConnection dbConnection = null;
		if (provider == StringLookup.Lookup(795585556))
		{
			dbConnection = new OleDbConnection(connectionString);
		}
		else if (provider == StringLookup.Lookup(795585580))
		{
			dbConnection = new SqlConnection(connectionString);
		}
		Console.WriteLine(StringLookup.Lookup(795597205));
		dbConnection.Open();
		Console.WriteLine(StringLookup.Lookup(795597194));
		try
		{
			Console.Write(StringLookup.Lookup(795596896));
			Console.Write(StringLookup.Lookup(795597746));
			SforceQueryExporter.ClearTable(dbConnection, provider, tableNameSuffix);
			Console.WriteLine(StringLookup.Lookup(795596878));
			Console.WriteLine(StringLookup.Lookup(795597733));
			// The query is built from three fixed parts before the optional filter is added.
			string query = StringLookup.Lookup(795597725);
			query += StringLookup.Lookup(795598178);
			query += StringLookup.Lookup(795598312);
			// An empty whereClause sends the base query unchanged; any other text is appended
			// exactly as given, so it must already be valid filter syntax for the query.
			if (!(whereClause == string.Empty))
			{
				query = query + StringLookup.Lookup(795575157) + whereClause;
			}
			Console.WriteLine(StringLookup.Lookup(795597004));
			if (SforceQueryExporter.Login(userName, password, securityToken, loginUrl))
			{
				try
				{
					client.query(sessionHeader, null, null, null, null, query, out QueryResult queryResult);
					int recordNumber = 0;
					bool done = false;
					if (queryResult.size > 0)
					{
						Console.WriteLine(string.Concat(StringLookup.Lookup(795596966), queryResult.records.Length, StringLookup.Lookup(795598303)));
						while (!done)
						{
							Console.WriteLine(string.Empty);
							sObject[] records = queryResult.records;
							foreach (sObject record in records)
							{
								recordNumber++;
								Console.Write(StringLookup.Lookup(795598263), recordNumber, queryResult.size);
								Console.Write(StringLookup.Lookup(795597746));
								// The tableNameSuffix passed to ClearTable is passed here as well,
								// so the cleared table and the filled table are chosen by the same
								// value.
								SforceQueryExporter.InsertRecordInto(dbConnection, provider, record, tableNameSuffix);
								Console.Write(StringLookup.Lookup(795597643));
								Console.WriteLine(string.Empty);
							}
							if (queryResult.done)
							{
								done = true;
							}
							else
							{
								client.queryMore(sessionHeader, null, null, queryResult.queryLocator, out queryResult);
							}
						}
					}
					else
					{
						Console.WriteLine(StringLookup.Lookup(795597623));
					}
				}
				catch (Exception queryError)
				{
					Console.WriteLine(StringLookup.Lookup(795597615), queryError.Message);
					throw queryError;
				}
				Console.WriteLine(StringLookup.Lookup(795597776));
				Logout();
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795585989));
			Console.WriteLine(ex.ToString());
			throw ex;
		}
		finally
		{
			dbConnection.Close();
			dbConnection.Dispose();
		}
	}

	/// <summary>
	/// Fills the filtered table: prepares it, queries with the optional whereClause, and writes
	/// each record with InsertFilteredRecord.
	/// </summary>
	public void ExportFilteredRecords(string connectionString, string provider, string userName, string password, string securityToken, string loginUrl, string whereClause)
	{
		DbConnection dbConnection = null;
		if (provider == StringLookup.Lookup(795585556))
		{
			dbConnection = new OleDbConnection(connectionString);
		}
		else if (provider == StringLookup.Lookup(795585580))
		{
			dbConnection = new SqlConnection(connectionString);
		}
		dbConnection.Open();
		try
		{
			Console.Write(StringLookup.Lookup(795596896));
			Console.Write(StringLookup.Lookup(795598210));
			SforceQueryExporter.PrepareFilteredTable(dbConnection, provider);
			Console.WriteLine(StringLookup.Lookup(795596878));
			Console.WriteLine(StringLookup.Lookup(795597929));
			string query = StringLookup.Lookup(795597874);
			if (!(whereClause == string.Empty))
			{
				query = query + StringLookup.Lookup(795575157) + whereClause;
			}
			Console.WriteLine(StringLookup.Lookup(795597004));
			if (SforceQueryExporter.Login(userName, password, securityToken, loginUrl))
			{
				try
				{
					client.query(sessionHeader, null, null, null, null, query, out QueryResult queryResult);
					bool done = false;
					if (queryResult.size > 0)
					{
						Console.WriteLine(string.Concat(StringLookup.Lookup(795596966), queryResult.records.Length, StringLookup.Lookup(795598617)));
						while (!done)
						{
							Console.WriteLine(string.Empty);
							sObject[] records = queryResult.records;
							// Unlike ExportRecords, the progress counter is the index within the
							// current page. It restarts at 1 on every page fetched by queryMore,
							// while queryResult.size stays the overall total.
							for (int i = 0; i < records.Length; i++)
							{
								sObject record = records[i];
								Console.Write(StringLookup.Lookup(795598821), i + 1, queryResult.size);
								Console.Write(StringLookup.Lookup(795598210));
								SforceQueryExporter.InsertFilteredRecord(dbConnection, provider, record);
								Console.Write(StringLookup.Lookup(795597643));
								Console.WriteLine(string.Empty);
							}
							if (queryResult.done)
							{
								done = true;
							}
							else
							{
								client.queryMore(sessionHeader, null, null, queryResult.queryLocator, out queryResult);
							}
						}
					}
					else
					{
						Console.WriteLine(StringLookup.Lookup(795597623));
					}
				}
				catch (Exception queryError)
				{
					Console.WriteLine(StringLookup.Lookup(795597615), queryError.Message);
					throw queryError;
				}
				Console.WriteLine(StringLookup.Lookup(795597776));
				Logout();
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795585989));
			Console.WriteLine(ex.ToString());
			throw ex;
		}
		finally
		{
			dbConnection.Close();
			dbConnection.Dispose();
		}
	}

	/// <summary>
	/// Follows ExportFilteredRecords step for step but targets the CSV table, using PrepareCsvTable
	/// and InsertCsvRecord.
	/// </summary>
	public void ExportFilteredTableCsv(string connectionString, string provider, string userName, string password, string securityToken, string loginUrl, string whereClause)
	{
		DbConnection dbConnection = null;
		if (provider == StringLookup.Lookup(795585556))
		{
			dbConnection = new OleDbConnection(connectionString);
		}
		else if (provider == StringLookup.Lookup(795585580))
		{
			dbConnection = new SqlConnection(connectionString);
		}
		dbConnection.Open();
		try
		{
			Console.Write(StringLookup.Lookup(795596896));
			Console.Write(StringLookup.Lookup(795598756));
			SforceQueryExporter.PrepareCsvTable(dbConnection, provider);
			Console.WriteLine(StringLookup.Lookup(795596878));
			Console.WriteLine(StringLookup.Lookup(795598723));
			string query = StringLookup.Lookup(795598436);
			if (!(whereClause == string.Empty))
			{
				query = query + StringLookup.Lookup(795575157) + whereClause;
			}
			Console.WriteLine(StringLookup.Lookup(795597004));
			if (SforceQueryExporter.Login(userName, password, securityToken, loginUrl))
			{
				try
				{
					client.query(sessionHeader, null, null, null, null, query, out QueryResult queryResult);
					bool done = false;
					if (queryResult.size > 0)
					{
						Console.WriteLine(string.Concat(StringLookup.Lookup(795596966), queryResult.records.Length, StringLookup.Lookup(795550027)));
						while (!done)
						{
							Console.WriteLine(string.Empty);
							sObject[] records = queryResult.records;
							for (int i = 0; i < records.Length; i++)
							{
								sObject record = records[i];
								Console.Write(StringLookup.Lookup(795549999), i + 1, queryResult.size);
								Console.Write(StringLookup.Lookup(795598756));
								SforceQueryExporter.InsertCsvRecord(dbConnection, provider, record);
								Console.Write(StringLookup.Lookup(795597643));
								Console.WriteLine(string.Empty);
							}
							if (queryResult.done)
							{
								done = true;
							}
							else
							{
								client.queryMore(sessionHeader, null, null, queryResult.queryLocator, out queryResult);
							}
						}
					}
					else
					{
						Console.WriteLine(StringLookup.Lookup(795597623));
					}
				}
				catch (Exception queryError)
				{
					Console.WriteLine(StringLookup.Lookup(795597615), queryError.Message);
					throw queryError;
				}
				Console.WriteLine(StringLookup.Lookup(795597776));
				Logout();
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795585989));
			Console.WriteLine(ex.ToString());
			throw ex;
		}
		finally
		{
			dbConnection.Close();
			dbConnection.Dispose();
		}
	}

	/// <summary>
	/// Each Prepare method runs one fixed command through ExecuteCommand before any record is
	/// inserted.
	/// </summary>
	private static void PrepareFilteredTable(DbConnection connection, string provider)
	{
		SforceQueryExporter.ExecuteCommand(connection, provider, StringLookup.Lookup(795550182));
	}

	private static void PrepareCsvTable(DbConnection connection, string provider)
	{
		SforceQueryExporter.ExecuteCommand(connection, provider, StringLookup.Lookup(795549905));
	}

	private static void PrepareRecordsTable(DbConnection connection, string provider)
	{
		SforceQueryExporter.ExecuteCommand(connection, provider, StringLookup.Lookup(795550703));
	}

	/// <summary>
	/// The command is a fixed prefix, the suffix, then a fixed ending, so an empty suffix joins the
	/// prefix directly to the ending.
	/// </summary>
	private static void ClearTable(DbConnection connection, string provider, string tableNameSuffix)
	{
		string commandText = StringLookup.Lookup(795550285) + tableNameSuffix + StringLookup.Lookup(795550250);
		SforceQueryExporter.ExecuteCommand(connection, provider, commandText);
	}

	/// <summary>
	/// Routes command text to the runner matching the provider. Any other provider value runs
	/// nothing, though the export methods would already have failed at Open for such a value.
	/// </summary>
	private static void ExecuteCommand(DbConnection connection, string provider, string commandText)
	{
		if (provider == StringLookup.Lookup(795585556))
		{
			OleDbCommandRunner.ExecuteOleDbCommandOn(connection, commandText);
		}
		else if (provider == StringLookup.Lookup(795585580))
		{
			SqlCommandRunner.Execute(connection, commandText);
		}
	}

	/// <summary>
	/// Builds one command from a fixed prefix and eight quoted field values separated by the same
	/// delimiter. GetFieldValue truncates each value to 255 characters before quoting, and a field
	/// missing from the record throws.
	/// </summary>
	private static void InsertFilteredRecord(DbConnection connection, string provider, sObject record)
	{
		string commandText = StringLookup.Lookup(795551077);
		commandText = string.Concat(commandText, StringLookup.Lookup(795587787), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795599732))), StringLookup.Lookup(795590507), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551148))), StringLookup.Lookup(795590507), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551113))), StringLookup.Lookup(795590507), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550822))), StringLookup.Lookup(795590507), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550812))), StringLookup.Lookup(795590507), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550774))), StringLookup.Lookup(795590507), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550764))), StringLookup.Lookup(795590507), SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550722)))) ?? string.Empty;
		commandText += StringLookup.Lookup(795587770);
		SforceQueryExporter.ExecuteCommand(connection, provider, commandText);
	}

	/// <summary>
	/// Reads the same eight fields in the same order as InsertFilteredRecord and differs only in
	/// the command prefix, so column changes must be made in both.
	/// </summary>
	private static void InsertCsvRecord(DbConnection connection, string provider, sObject record)
	{
		string commandText = StringLookup.Lookup(795550975);
		commandText = commandText + StringLookup.Lookup(795551550) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795599732))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551148))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551113))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550822))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550812))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550774))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550764))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550722))) + StringLookup.Lookup(795587770);
		SforceQueryExporter.ExecuteCommand(connection, provider, commandText);
	}

	/// <summary>
	/// Takes the record Id from the sObject itself rather than from its Any elements, followed by
	/// two field values.
	/// </summary>
	private static void InsertRecord(DbConnection connection, string provider, sObject record)
	{
		string commandText = StringLookup.Lookup(795551671);
		commandText = commandText + StringLookup.Lookup(795587787) + SforceQueryExporter.Quote(record.Id) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551708))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795599732))) + StringLookup.Lookup(795587770);
		SforceQueryExporter.ExecuteCommand(connection, provider, commandText);
	}

	/// <summary>
	/// The table name is built from a fixed prefix, tableNameSuffix and a fixed ending, and the row
	/// holds the Id followed by ten field values in a fixed order.
	/// </summary>
	private static void InsertRecordInto(DbConnection connection, string provider, sObject record, string tableNameSuffix)
	{
		string commandText = StringLookup.Lookup(795551358) + tableNameSuffix + StringLookup.Lookup(795551324) ?? string.Empty;
		commandText = commandText + StringLookup.Lookup(795587787) + SforceQueryExporter.Quote(record.Id) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795599732))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551450))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551436))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551395))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551387))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795550764))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795551375))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795552121))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795552101))) + StringLookup.Lookup(795590507) + SforceQueryExporter.Quote(SforceQueryExporter.GetFieldValue(record, StringLookup.Lookup(795552083))) + StringLookup.Lookup(795587770);
		SforceQueryExporter.ExecuteCommand(connection, provider, commandText);
	}

	/// <summary>
	/// Searches the record's extra XML elements by local name and takes the first match's text;
	/// First throws when no element has that name. Text longer than 255 characters is cut, so a
	/// 300-character value keeps its first 255.
	/// </summary>
	private static string GetFieldValue(sObject record, string fieldName)
	{
		string text = (from element in record.Any
		where element.LocalName == fieldName
		select element).First().InnerText;
		if (text.Length > 255)
		{
			text = text.Substring(0, 255);
		}
		return text;
	}

	/// <summary>
	/// Prints two numeric fields of each record on the console instead of writing them to a
	/// database, then blocks on a line of input before logging out.
	/// </summary>
	public void PrintNumericRecords(string userName, string password, string securityToken, string loginUrl)
	{
		if (SforceQueryExporter.Login(userName, password, securityToken, loginUrl))
		{
			try
			{
				client.query(sessionHeader, null, null, null, null, StringLookup.Lookup(795552026), out QueryResult queryResult);
				bool done = false;
				if (queryResult.size > 0)
				{
					Console.WriteLine(string.Concat(StringLookup.Lookup(795596966), queryResult.records.Length, StringLookup.Lookup(795598303)));
					while (!done)
					{
						Console.WriteLine(string.Empty);
						sObject[] records = queryResult.records;
						for (int i = 0; i < records.Length; i++)
						{
							object record = records[i];
							// Each field uses its own pair of cached call sites, because a member
							// site is bound to one member name when it is first created.
							double? firstValue = SforceQueryExporter.ReadNumber(record, StringLookup.Lookup(795551148), ref CallSiteCache.FirstMemberSite, ref CallSiteCache.FirstConvertSite);
							double? secondValue = SforceQueryExporter.ReadNumber(record, StringLookup.Lookup(795551113), ref CallSiteCache.SecondMemberSite, ref CallSiteCache.SecondConvertSite);
							Console.WriteLine(string.Concat(StringLookup.Lookup(795552168), i + 1, StringLookup.Lookup(795552150), firstValue, StringLookup.Lookup(795552139), secondValue, StringLookup.Lookup(795588809)));
						}
						if (queryResult.done)
						{
							done = true;
						}
						else
						{
							client.queryMore(sessionHeader, null, null, queryResult.queryLocator, out queryResult);
						}
					}
				}
				else
				{
					Console.WriteLine(StringLookup.Lookup(795597623));
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(StringLookup.Lookup(795597615), ex.Message);
				throw ex;
			}
			Console.WriteLine(StringLookup.Lookup(795597776));
			Console.ReadLine();
			Logout();
		}
	}

	/// <summary>
	/// Reads a member of record by late binding and converts it to double?. The call sites are
	/// created on first use and stored through the ref arguments, so later calls reuse them.
	/// memberName is used only on that first call, so each cached pair must always be given the
	/// same name.
	/// </summary>
	private static double? ReadNumber(object record, string memberName, ref CallSite<Func<CallSite, object, object>> memberSite, ref CallSite<Func<CallSite, object, double?>> convertSite)
	{
		if (convertSite == null)
		{
			convertSite = CallSite<Func<CallSite, object, double?>>.Create(Binder.Convert(CSharpBinderFlags.None, typeof(double?), typeof(SforceQueryExporter)));
		}
		if (memberSite == null)
		{
			memberSite = CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(CSharpBinderFlags.None, memberName, typeof(SforceQueryExporter), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
		}
		return convertSite.Target(convertSite, memberSite.Target(memberSite, record));
	}

	/// <summary>
	/// Logs in at loginUrl, then builds the shared client against the server URL returned by the
	/// login, so every later call goes to that server with the new session id.
	/// </summary>
	private static bool Login(string userName, string password, string securityToken, string loginUrl)
	{
		BasicHttpBinding basicHttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
		basicHttpBinding.Name = StringLookup.Lookup(795551870);
		// One-hour send and receive timeouts and a 64,000,000-byte message limit allow
		// long-running calls and large responses.
		basicHttpBinding.SendTimeout = new TimeSpan(1, 0, 0);
		basicHttpBinding.ReceiveTimeout = new TimeSpan(1, 0, 0);
		basicHttpBinding.MaxReceivedMessageSize = 64000000L;
		EndpointAddress endpointAddress = new EndpointAddress(loginUrl);
		// This sets TLS 1.2 for the whole process, not just for this client.
		ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
		SoapClient soapClient = new SoapClient(basicHttpBinding, endpointAddress);
		LoginResult loginResult;
		try
		{
			Console.WriteLine(StringLookup.Lookup(795551851));
			// The security token is appended directly to the password to form the single password
			// argument.
			loginResult = soapClient.login(null, null, userName, password + securityToken);
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795551809) + ex.Message);
			Console.WriteLine(ex.StackTrace);
			throw ex;
		}
		// An expired password is turned into an exception, so the method never returns false.
		if (loginResult.passwordExpired)
		{
			Console.WriteLine(StringLookup.Lookup(795551771));
			throw new Exception(StringLookup.Lookup(795551771));
		}
		serverEndpoint = new EndpointAddress(loginResult.serverUrl);
		sessionHeader = new SessionHeader();
		sessionHeader.sessionId = loginResult.sessionId;
		// The binding from the login client is reused, so the session client gets the same
		// timeouts, size limit and transport security.
		client = new SoapClient(basicHttpBinding, serverEndpoint);
		SforceQueryExporter.PrintLoginInfo(loginResult, loginResult.serverUrl);
		return true;
	}

	/// <summary>
	/// Any failure while printing, such as missing user info, is caught and printed, so it cannot
	/// fail an otherwise successful login.
	/// </summary>
	private static void PrintLoginInfo(LoginResult loginResult, string serverUrl)
	{
		try
		{
			GetUserInfoResult userInfo = loginResult.userInfo;
			Console.WriteLine(StringLookup.Lookup(795551955));
			Console.WriteLine(StringLookup.Lookup(795551944) + userInfo.userId);
			Console.WriteLine(StringLookup.Lookup(795551929) + userInfo.userFullName);
			Console.WriteLine(StringLookup.Lookup(795551918) + userInfo.userEmail);
			Console.WriteLine();
			Console.WriteLine(StringLookup.Lookup(795551875) + "****");
			Console.WriteLine(StringLookup.Lookup(795552629) + serverUrl);
			Console.WriteLine(StringLookup.Lookup(795552618) + loginResult.serverUrl);
			Console.WriteLine();
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795552580) + ex.Message + StringLookup.Lookup(795552559) + ex.StackTrace);
		}
	}

	/// <summary>
	/// Errors during logout are printed and swallowed, so an export that finished its inserts does
	/// not fail because logout failed.
	/// </summary>
	private void Logout()
	{
		try
		{
			client.logout(sessionHeader, null);
			Console.WriteLine(StringLookup.Lookup(795552514));
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795552580) + ex.Message);
			Console.WriteLine(ex.StackTrace);
		}
	}

	/// <summary>
	/// Holds the lazily created call sites for ReadNumber: one member site and one conversion site
	/// for each field read in PrintNumericRecords.
	/// </summary>
	private static class CallSiteCache
	{
		public static CallSite<Func<CallSite, object, object>> FirstMemberSite;

		public static CallSite<Func<CallSite, object, double?>> FirstConvertSite;

		public static CallSite<Func<CallSite, object, object>> SecondMemberSite;

		public static CallSite<Func<CallSite, object, double?>> SecondConvertSite;
	}
}
