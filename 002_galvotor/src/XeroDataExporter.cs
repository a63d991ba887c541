/*
 * Reads connection, credential and format settings from an XML document, opens an API repository,
 * and copies one kind of record into a database: currencies, contacts with their addresses and
 * aged balances, outstanding invoices and credit notes, or the organisation. ExecuteFromXml picks
 * the export from the format value. Each export first runs a fixed clearing command and then
 * builds one insert text per record, passing every value through Quote. The contact export shares
 * one open connection across all its commands, while the other exports hand the connection string
 * to each command. The provider type string chooses the OLE DB or SQL Server runner, and
 * ExecuteCommand does nothing when it matches neither.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using XeroApi;
using XeroApi.Model;
using XeroApi.Model.Reporting;

internal sealed class XeroDataExporter
{
	/// <summary>
	/// Returns a reporter that starts in the error state and is switched to Ok only after the
	/// chosen export finishes; any exception inside the export is caught and turned into an error
	/// report rather than thrown.
	/// </summary>
	public static IStatusReporter ExecuteFromXml(XmlDocument document)
	{
		IStatusReporter result = new AlertMessage(Outcome.error, StringLookup.Lookup(795588692));
		string xPath = StringLookup.Lookup(795552286);
		string strConn = string.Empty;
		string consumerKey = string.Empty;
		string certificateFile = string.Empty;
		string certificatePassword = string.Empty;
		string format = string.Empty;
		string providerType = string.Empty;
		Repository repository;
		// All six settings are read from child nodes of one base path before the try block, so a
		// missing node or a node without a text child throws to the caller instead of being
		// reported.
		strConn = document.SelectSingleNode(xPath + StringLookup.Lookup(795587185)).FirstChild.Value;
		consumerKey = document.SelectSingleNode(xPath + StringLookup.Lookup(795552482)).FirstChild.Value;
		certificateFile = document.SelectSingleNode(xPath + StringLookup.Lookup(795552471)).FirstChild.Value;
		certificatePassword = document.SelectSingleNode(xPath + StringLookup.Lookup(795552458)).FirstChild.Value;
		format = document.SelectSingleNode(xPath + StringLookup.Lookup(795587171)).FirstChild.Value;
		providerType = document.SelectSingleNode(xPath + StringLookup.Lookup(795587154)).FirstChild.Value;
		try
		{
			result.Report(StringLookup.Lookup(795552424));
			// The repository is created from the key, certificate file and password, and every
			// export draws its records from it.
			repository = galvotor.Webservices.Xero.PrivateApplicationRunner.CreateRepository(consumerKey, certificateFile, certificatePassword);
			result.Report(StringLookup.Lookup(795597063));
			// A format matching none of the branches exports nothing, yet the method still reports
			// Ok.
			if (format == StringLookup.Lookup(795585556))
			{
				ExportCurrencies(strConn, providerType, repository);
			}
			else if (format == StringLookup.Lookup(795597310) || format == StringLookup.Lookup(795597286))
			{
				ExportContacts(strConn, providerType, repository);
			}
			else if (format == StringLookup.Lookup(795597294) || format == StringLookup.Lookup(795597270))
			{
				ExportInvoices(strConn, providerType, repository);
			}
			else if (format == StringLookup.Lookup(795597249))
			{
				ExportOrganisation(strConn, providerType, repository);
			}
			result.Report(StringLookup.Lookup(795597237));
			result.Report(Outcome.Ok);
		}
		catch (Exception ex)
		{
			// The certificate file path is added to the exception text so the report shows which
			// certificate was in use when the failure happened.
			result.Report(ex.ToString() + StringLookup.Lookup(795552397) + certificateFile + StringLookup.Lookup(795553129));
			result.Report(Outcome.error);
		}
		return result;
	}

	/// <summary>
	/// Runs a fixed command on the caller's open connection; ExportContacts calls it before
	/// inserting any contact.
	/// </summary>
	private static void ClearContacts(DbConnection connection, string providerType)
	{
		ExecuteCommand(connection, providerType, StringLookup.Lookup(795553105));
	}

	private static void ClearAddresses(DbConnection connection, string providerType)
	{
		ExecuteCommand(connection, providerType, StringLookup.Lookup(795553626));
	}

	/// <summary>
	/// Works in two passes over one list. The first pass inserts every contact with its addresses.
	/// The second pass fetches aged reports for contacts that have outstanding balances. Before
	/// either pass it runs three clearing commands on the same connection. Errors are printed and
	/// rethrown so ExecuteFromXml can report them, and the finally block always closes and disposes
	/// the connection.
	/// </summary>
	private static void ExportContacts(string connectionString, string providerType, Repository repository)
	{
		DbConnection dbConnection = null;
		int num = 0;
		if (providerType == StringLookup.Lookup(795585556))
		{
			dbConnection = new OleDbConnection(connectionString);
		}
		else if (providerType == StringLookup.Lookup(795585580))
		{
			dbConnection = new SqlConnection(connectionString);
		}
		dbConnection.Open();
		try
		{
			Console.Write(StringLookup.Lookup(795553354));
			Console.Write(StringLookup.Lookup(795553320));
			ClearContacts(dbConnection, providerType);
			Console.Write(StringLookup.Lookup(795553307));
			ClearAddresses(dbConnection, providerType);
			Console.Write(StringLookup.Lookup(795553523));
			ClearAgedReports(dbConnection, providerType);
			Console.WriteLine(StringLookup.Lookup(795596878));
			Console.WriteLine(StringLookup.Lookup(795553517));
			// Only contacts flagged as customer or supplier are kept. ToList fetches them once, so
			// Count is available for progress output and both passes use the same contacts without
			// fetching again.
			var list = repository.Contacts.Where((Contact item) => item.IsCustomer == true || item.IsSupplier == true).ToList();
			Console.WriteLine(StringLookup.Lookup(795597004));
			foreach (Contact contact in list)
			{
				num++;
				Console.Write(StringLookup.Lookup(795553484), num, list.Count, contact.IsCustomer, contact.IsSupplier);
				Console.Write(StringLookup.Lookup(795553320));
				ExportContact(dbConnection, providerType, contact);
				Console.Write(StringLookup.Lookup(795597643));
				Console.Write(StringLookup.Lookup(795553435));
				foreach (Address address in contact.Addresses)
				{
					Console.Write(StringLookup.Lookup(795575008));
					ExportAddress(dbConnection, providerType, contact, address);
				}
				Console.WriteLine(string.Empty);
			}
			// The counter is reset so the second pass numbers its progress from 1 again.
			num = 0;
			foreach (Contact contact in list)
			{
				num++;
				DateTime now = DateTime.UtcNow;
				Console.Write(StringLookup.Lookup(795553419), num, contact.Name, contact.IsCustomer, contact.IsSupplier);
				Console.Write(StringLookup.Lookup(795554123));
				ExportContactBalances(dbConnection, providerType, repository, contact);
				Console.Write(StringLookup.Lookup(795554110));
				Console.WriteLine(string.Empty);
				// Each contact in the balance pass takes at least about one second, which spaces
				// out the report requests. For example, if the reports took 350.7 ms, the cast
				// truncates that to 350 and the thread sleeps 650 ms. At 1000 ms or more there is
				// no sleep.
				double totalMilliseconds = DateTime.UtcNow.Subtract(now).TotalMilliseconds;
				if (totalMilliseconds < 1000.0)
				{
					Thread.Sleep(1000 - (int)totalMilliseconds);
				}
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(StringLookup.Lookup(795585989));
			Console.WriteLine(ex.ToString());
			throw;
		}
		finally
		{
			dbConnection.Close();
			dbConnection.Dispose();
		}
	}

	/// <summary>
	/// Does nothing when Balances is null or the relevant outstanding amount is exactly zero. A
	/// contact that is both customer and supplier with nonzero balances on both sides gets two
	/// reports, receivables first.
	/// </summary>
	private static void ExportContactBalances(DbConnection connection, string providerType, Repository repository, Contact contact)
	{
		if (contact.Balances != null)
		{
			if (contact.IsCustomer)
			{
				if (contact.Balances.AccountsReceivable.Outstanding != 0m)
				{
					RunAgedReport(connection, providerType, repository, contact, contact.Balances.AccountsReceivable, new AgedReceivablesByContactReport(contact.ContactID));
				}
			}
			if (contact.IsSupplier)
			{
				if (contact.Balances.AccountsPayable.Outstanding != 0m)
				{
					RunAgedReport(connection, providerType, repository, contact, contact.Balances.AccountsPayable, new AgedPayablesByContactReport(contact.ContactID));
				}
			}
		}
	}

	/// <summary>
	/// Runs the report and inserts its rows, making at most five attempts. A success breaks out of
	/// the loop. A failure whose HRESULT equals the compared value is retried after a one-second
	/// sleep, but only while attempt is below 4. Any other failure, or a failure on the fifth
	/// attempt, is rethrown. That means at most four sleeps.
	/// </summary>
	private static void RunAgedReport(DbConnection connection, string providerType, Repository repository, Contact contact, AccountBase account, DynamicReportBase reportDefinition)
	{
		for (int attempt = 0; attempt < 5; attempt++)
		{
			try
			{
				Console.Write(StringLookup.Lookup(795575008));
				Report report = repository.Reports.RunDynamicReport(reportDefinition);
				Console.Write(StringLookup.Lookup(795554090));
				// Insert failures in ExportAgedReport fall under the same retry rule. A retry runs
				// the report again and inserts again, and rows written before the failure stay in
				// place.
				ExportAgedReport(connection, providerType, contact, report);
				Console.Write(StringLookup.Lookup(795585373));
			}
			catch (Exception ex)
			{
				Console.WriteLine(StringLookup.Lookup(795585989));
				Console.WriteLine(ex.ToString());
				if (Marshal.GetHRForException(ex) == -2146233088 && attempt < 4)
				{
					Thread.Sleep(1000);
				}
				else
				{
					throw;
				}
				continue;
			}
			break;
		}
	}

	/// <summary>
	/// Reads the report's header rows to decide the column layout, then turns each data row nested
	/// in section rows into one insert. Every insert has a fixed shape: one attribute value, five
	/// leading cells, eight layout-dependent values, then the contact ID, contact name and report
	/// type, which makes 17 values in all.
	/// </summary>
	private static void ExportAgedReport(DbConnection connection, string providerType, Contact contact, Report report)
	{
		string commandText;
		int cellCount;
		string currency;
		string unexpectedHeaders;
		List<string> list;
		// The trailing null makes Array.IndexOf treat null cell values as ignored, so they never
		// reach the Substring checks below.
		string[] ignoredHeaders = new string[]
		{
			StringLookup.Lookup(795576830),
			StringLookup.Lookup(795554066),
			StringLookup.Lookup(795554049),
			StringLookup.Lookup(795554062),
			StringLookup.Lookup(795554298),
			StringLookup.Lookup(795554279),
			StringLookup.Lookup(795554260),
			StringLookup.Lookup(795554270),
			null
		};
		list = new List<string>();
		// cellCount counts every header cell, whether ignored or kept, across all header-type rows
		// and is never reset, so it alone picks the layout for the whole report.
		cellCount = 0;
		unexpectedHeaders = string.Empty;
		currency = string.Empty;
		if (report != null)
		{
			foreach (ReportRow row in report.Rows)
			{
				Console.Write(StringLookup.Lookup(795575008));
				if (row.RowType == StringLookup.Lookup(795554254))
				{
					foreach (ReportCell cell in row.Cells)
					{
						if (Array.IndexOf(ignoredHeaders, cell.Value) < 0)
						{
							list.Add(cell.Value);
						}
						cellCount++;
					}
					if (list.Count > 0)
					{
						foreach (string item in list)
						{
							// Each kept header must begin with one of four prefixes, compared over
							// fixed lengths of 3, 5, 4 and 8 characters. Any header that matches
							// none of them is added to unexpectedHeaders.
							if (item.Substring(0, 3) != StringLookup.Lookup(795554260) && item.Substring(0, 5) != StringLookup.Lookup(795554062) && item.Substring(0, 4) != StringLookup.Lookup(795554298) && item.Substring(0, 8) != StringLookup.Lookup(795554279))
							{
								unexpectedHeaders += item;
							}
							// Only in the 9-cell layout does a header matching the five-character
							// prefix supply a currency: its last three characters. A 12-character
							// header, for example, yields Substring(9), which is characters 9 to
							// 11.
							if (cellCount == 9 && item.Substring(0, 5) == StringLookup.Lookup(795554062))
							{
								currency = item.Substring(item.Length - 3);
							}
						}
					}
				}
				// The check runs for every row, so as soon as header processing has collected
				// unexpected text, the export throws with that text in the message, before any
				// data row after the header is inserted.
				if (unexpectedHeaders.Length > 0)
				{
					throw new InvalidOperationException(StringLookup.Lookup(795554237) + unexpectedHeaders);
				}
				// Only section rows that have nested rows are examined, and only nested rows of
				// one type become inserts.
				if (row.RowType == StringLookup.Lookup(795553897) && row.Rows != null)
				{
					foreach (ReportRow row2 in row.Rows)
					{
						Console.Write(StringLookup.Lookup(795575008));
						if (row2.RowType == StringLookup.Lookup(795553879))
						{
							commandText = StringLookup.Lookup(795553857);
							commandText += StringLookup.Lookup(795587787);
							// The first value is the first attribute of cell 0, followed by the
							// values of cells 0 through 4.
							commandText += Quote(row2.Cells[0].Attributes[0].Value);
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[0].Value);
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[1].Value);
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[2].Value);
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[3].Value);
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[4].Value);
							// With 8 header cells the data row has cells 5 to 7. These are
							// interleaved with empty strings and two more empties are added, so
							// eight values are emitted, the same number as in the 13-cell and
							// 9-cell layouts.
							if (cellCount == 8)
							{
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(string.Empty);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[5].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(string.Empty);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[6].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(string.Empty);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[7].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(string.Empty);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(string.Empty);
							}
							else if (cellCount == 13)
							{
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[5].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[6].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[7].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[8].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[9].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[10].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[11].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[12].Value);
							}
							else if (cellCount == 9)
							{
								// The 9-cell layout places the currency taken from the header in
								// front of each of cells 5 to 8. If no header supplied one, an
								// empty currency is quoted.
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(currency);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[5].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(currency);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[6].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(currency);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[7].Value);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(currency);
								commandText = commandText + StringLookup.Lookup(795590507) + Quote(row2.Cells[8].Value);
							}
							else
							{
								// Any other header cell count stops the export, and the count is
								// included in the message.
								throw new InvalidOperationException(StringLookup.Lookup(795554641) + cellCount);
							}
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(contact.ContactID);
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(contact.Name);
							commandText = commandText + StringLookup.Lookup(795590507) + Quote(report.ReportType);
							commandText += StringLookup.Lookup(795587770);
							ExecuteCommand(connection, providerType, commandText);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Flattens one contact into a single insert. The two phone values come from phones of two
	/// specific types, the group is the first contact group, bank details come from BatchPayments,
	/// and due days come from the payment terms. Each missing part defaults to an empty string or
	/// 0.
	/// </summary>
	private static void ExportContact(DbConnection connection, string providerType, Contact contact)
	{
		string text;
		string phone1 = string.Empty;
		string phone2 = string.Empty;
		string groupName = string.Empty;
		string bankAccountNumber = string.Empty;
		string bankAccountName = string.Empty;
		int salesDueDay = 0;
		int billsDueDay = 0;
		// When several phones share a type, the last one in the list wins. Trim removes whitespace
		// left at the ends when the country or area code is empty.
		foreach (Phone phone in contact.Phones)
		{
			if (phone.PhoneType == StringLookup.Lookup(795554598))
			{
				phone1 = (phone.PhoneCountryCode + StringLookup.Lookup(795585373) + phone.PhoneAreaCode + StringLookup.Lookup(795585373) + phone.PhoneNumber).Trim();
			}
			if (phone.PhoneType == StringLookup.Lookup(795554580))
			{
				phone2 = (phone.PhoneCountryCode + StringLookup.Lookup(795585373) + phone.PhoneAreaCode + StringLookup.Lookup(795585373) + phone.PhoneNumber).Trim();
			}
		}
		// The break keeps only the first group. A contact with no groups keeps an empty group
		// name.
		foreach (ContactGroup contactGroup in contact.ContactGroups)
		{
			groupName = contactGroup.Name;
			break;
		}
		if (contact.BatchPayments != null)
		{
			bankAccountNumber = contact.BatchPayments.BankAccountNumber;
			bankAccountName = contact.BatchPayments.BankAccountName;
		}
		if (contact.PaymentTerms != null)
		{
			if (contact.PaymentTerms.Sales != null)
			{
				salesDueDay = contact.PaymentTerms.Sales.Day;
			}
			if (contact.PaymentTerms.Bills != null)
			{
				billsDueDay = contact.PaymentTerms.Bills.Day;
			}
		}
		text = StringLookup.Lookup(795554590);
		text += StringLookup.Lookup(795554746);
		// ContactID, the two flags and the due days are appended as they are, without Quote. The
		// flags come out as bool.ToString() text and the days as plain integers, while the text
		// fields go through Quote.
		text = string.Concat(new object[]
		{
			text,
			StringLookup.Lookup(795555171),
			contact.ContactID,
			StringLookup.Lookup(795555157),
			Quote(contact.ContactNumber),
			StringLookup.Lookup(795590507),
			Quote(bankAccountNumber),
			StringLookup.Lookup(795590507),
			Quote(contact.ContactStatus)
		});
		text = string.Concat(new object[]
		{
			text,
			StringLookup.Lookup(795590507),
			Quote(contact.Name),
			StringLookup.Lookup(795590507),
			Quote(contact.FirstName),
			StringLookup.Lookup(795590507),
			Quote(contact.LastName),
			StringLookup.Lookup(795590507),
			Quote(contact.EmailAddress),
			StringLookup.Lookup(795590507),
			Quote(contact.SkypeUserName),
			StringLookup.Lookup(795590507),
			Quote(contact.ContactNumber),
			StringLookup.Lookup(795590507),
			Quote(contact.BankAccountDetails),
			StringLookup.Lookup(795590507),
			Quote(contact.TaxNumber),
			StringLookup.Lookup(795590507),
			Quote(contact.AccountsReceivableTaxType),
			StringLookup.Lookup(795590507),
			Quote(contact.AccountsPayableTaxType),
			StringLookup.Lookup(795590507),
			Quote(bankAccountName),
			StringLookup.Lookup(795590507),
			Quote(phone1),
			StringLookup.Lookup(795590507),
			Quote(phone2),
			StringLookup.Lookup(795590507),
			Quote(groupName),
			StringLookup.Lookup(795555164),
			contact.IsSupplier.ToString(),
			StringLookup.Lookup(795555143),
			contact.IsCustomer.ToString(),
			StringLookup.Lookup(795555157),
			Quote(contact.DefaultCurrency),
			StringLookup.Lookup(795555164),
			salesDueDay,
			StringLookup.Lookup(795555143),
			billsDueDay,
			StringLookup.Lookup(795588809)
		});
		// With no Balances object, the two balance columns receive the same fixed quoted value
		// instead of the outstanding amounts, joined by a different separator lookup.
		if (contact.Balances != null)
		{
			text = text + StringLookup.Lookup(795590507) + Quote(contact.Balances.AccountsReceivable.Outstanding) + StringLookup.Lookup(795590507) + Quote(contact.Balances.AccountsPayable.Outstanding);
		}
		else
		{
			text = text + StringLookup.Lookup(795587831) + Quote(StringLookup.Lookup(795555121)) + StringLookup.Lookup(795587831) + Quote(StringLookup.Lookup(795555121));
		}
		text += StringLookup.Lookup(795587770);
		ExecuteCommand(connection, providerType, text);
	}

	/// <summary>
	/// Writes one insert per address, keyed by the owning contact's ContactID appended without
	/// Quote, followed by nine quoted address fields in a fixed order.
	/// </summary>
	private static void ExportAddress(DbConnection connection, string providerType, Contact contact, Address address)
	{
		string text = StringLookup.Lookup(795555130);
		text = string.Concat(new object[]
		{
			text,
			StringLookup.Lookup(795555171),
			contact.ContactID,
			StringLookup.Lookup(795555157),
			Quote(address.AddressType),
			StringLookup.Lookup(795590507),
			Quote(address.AddressLine1),
			StringLookup.Lookup(795590507),
			Quote(address.AddressLine2),
			StringLookup.Lookup(795590507),
			Quote(address.AddressLine3),
			StringLookup.Lookup(795590507),
			Quote(address.City),
			StringLookup.Lookup(795590507),
			Quote(address.Region),
			StringLookup.Lookup(795590507),
			Quote(address.PostalCode),
			StringLookup.Lookup(795590507),
			Quote(address.Country),
			StringLookup.Lookup(795590507),
			Quote(address.AttentionTo)
		});
		text += StringLookup.Lookup(795587770);
		ExecuteCommand(connection, providerType, text);
	}

	private static void ClearAgedReports(DbConnection connection, string providerType)
	{
		ExecuteCommand(connection, providerType, StringLookup.Lookup(795555244));
	}

	/// <summary>
	/// Note the argument order for the connection-string overload: command text comes before
	/// provider type.
	/// </summary>
	private static void ClearInvoices(string connectionString, string providerType)
	{
		ExecuteCommand(connectionString, StringLookup.Lookup(795555656), providerType);
	}

	/// <summary>
	/// Clears the target table, inserts invoices that still have an amount due, and then inserts
	/// credit notes with remaining credit, all into the same column layout. Every command goes to
	/// the runner with only the connection string, never a shared open connection.
	/// </summary>
	private static void ExportInvoices(string connectionString, string providerType, Repository repository)
	{
		// num is not a counter here. It stays -1 and serves as the sign applied to credit-note
		// SubTotal, TotalTax and Total, so a credit note totalling 120 is stored as -120.
		int num = -1;
		Console.WriteLine(StringLookup.Lookup(795553354));
		ClearInvoices(connectionString, providerType);
		Console.WriteLine(StringLookup.Lookup(795555487));
		// Invoices with zero due are skipped. Negative amounts due are still exported.
		var invoices = repository.Invoices.Where(item => item.AmountDue != 0).ToList();
		Console.WriteLine(StringLookup.Lookup(795556221));
		foreach (Invoice invoice in invoices)
		{
			string text = StringLookup.Lookup(795556161);
			text += StringLookup.Lookup(795556106);
			text = string.Concat(new object[]
			{
				text,
				StringLookup.Lookup(795556094),
				invoice.InvoiceID,
				StringLookup.Lookup(795555157),
				Quote(invoice.InvoiceNumber),
				StringLookup.Lookup(795590507),
				Quote(invoice.Type),
				StringLookup.Lookup(795590507),
				Quote(invoice.Reference)
			});
			text = string.Concat(new object[]
			{
				text,
				StringLookup.Lookup(795590507),
				Quote(invoice.AmountDue),
				StringLookup.Lookup(795590507),
				Quote(invoice.AmountPaid),
				StringLookup.Lookup(795590507),
				Quote(invoice.AmountCredited),
				StringLookup.Lookup(795590507),
				Quote(invoice.Url),
				StringLookup.Lookup(795590507),
				Quote(invoice.ExternalLinkProviderName),
				StringLookup.Lookup(795590507),
				Quote(invoice.SentToContact),
				StringLookup.Lookup(795555164),
				invoice.HasAttachments,
				StringLookup.Lookup(795555157),
				Quote(invoice.CurrencyRate),
				StringLookup.Lookup(795590507),
				Quote(invoice.Contact.ContactID),
				StringLookup.Lookup(795590507),
				Quote(invoice.Contact.Name),
				StringLookup.Lookup(795590507),
				Quote(invoice.Date),
				StringLookup.Lookup(795590507),
				Quote(invoice.DueDate),
				StringLookup.Lookup(795590507),
				Quote(invoice.BrandingThemeID),
				StringLookup.Lookup(795590507),
				Quote(invoice.Status),
				StringLookup.Lookup(795590507),
				Quote(invoice.SubTotal),
				StringLookup.Lookup(795587831),
				Quote(invoice.TotalDiscount),
				StringLookup.Lookup(795590507),
				Quote(invoice.TotalTax),
				StringLookup.Lookup(795590507),
				Quote(invoice.Total),
				StringLookup.Lookup(795590507),
				Quote(invoice.CurrencyCode),
				StringLookup.Lookup(795590507),
				Quote(invoice.FullyPaidOnDate)
			});
			text += StringLookup.Lookup(795587770);
			ExecuteCommand(connectionString, text, providerType);
		}
		Console.WriteLine(StringLookup.Lookup(795556051));
		var creditNotes = repository.CreditNotes.Where(item => item.RemainingCredit != 0m).ToList();
		Console.WriteLine(StringLookup.Lookup(795556221));
		foreach (CreditNote creditNote in creditNotes)
		{
			string text = StringLookup.Lookup(795556161);
			text += StringLookup.Lookup(795556021);
			text = string.Concat(new object[]
			{
				text,
				StringLookup.Lookup(795556094),
				creditNote.CreditNoteID,
				StringLookup.Lookup(795555157),
				Quote(creditNote.CreditNoteNumber),
				StringLookup.Lookup(795590507),
				Quote(creditNote.Type),
				StringLookup.Lookup(795590507),
				Quote(creditNote.Reference)
			});
			// Credit-note values follow the invoice row's positions one by one. The negated
			// remaining credit takes the first amount position. Fixed lookup values and empty
			// strings fill the positions credit notes have no data for. Date is written twice, in
			// both date positions. The totals are negated through num.
			text = string.Concat(new string[]
			{
				text,
				StringLookup.Lookup(795590507),
				Quote(-1 * creditNote.RemainingCredit),
				StringLookup.Lookup(795590507),
				Quote(StringLookup.Lookup(795555121)),
				StringLookup.Lookup(795590507),
				Quote(StringLookup.Lookup(795555121)),
				StringLookup.Lookup(795590507),
				Quote(string.Empty),
				StringLookup.Lookup(795590507),
				Quote(string.Empty),
				StringLookup.Lookup(795590507),
				Quote(creditNote.SentToContact),
				StringLookup.Lookup(795590507),
				Quote(StringLookup.Lookup(795556774)),
				StringLookup.Lookup(795590507),
				Quote(creditNote.CurrencyRate),
				StringLookup.Lookup(795590507),
				Quote(creditNote.Contact.ContactID),
				StringLookup.Lookup(795590507),
				Quote(creditNote.Contact.Name),
				StringLookup.Lookup(795590507),
				Quote(creditNote.Date),
				StringLookup.Lookup(795590507),
				Quote(creditNote.Date),
				StringLookup.Lookup(795590507),
				Quote(creditNote.BrandingThemeID),
				StringLookup.Lookup(795590507),
				Quote(creditNote.Status),
				StringLookup.Lookup(795590507),
				Quote(num * creditNote.SubTotal),
				StringLookup.Lookup(795587831),
				Quote(StringLookup.Lookup(795555121)),
				StringLookup.Lookup(795590507),
				Quote(num * creditNote.TotalTax),
				StringLookup.Lookup(795590507),
				Quote(num * creditNote.Total),
				StringLookup.Lookup(795590507),
				Quote(creditNote.CurrencyCode),
				StringLookup.Lookup(795590507),
				Quote(creditNote.FullyPaidOnDate)
			});
			text += StringLookup.Lookup(795587770);
			ExecuteCommand(connectionString, text, providerType);
		}
	}

	private static void ClearCurrencies(string connectionString, string providerType)
	{
		ExecuteCommand(connectionString, StringLookup.Lookup(795556754), providerType);
	}

	/// <summary>
	/// Clears the currency table, then inserts the code and description of every currency whose
	/// code is not an empty string.
	/// </summary>
	private static void ExportCurrencies(string connectionString, string providerType, Repository repository)
	{
		Console.WriteLine(StringLookup.Lookup(795553354));
		ClearCurrencies(connectionString, providerType);
		Console.WriteLine(StringLookup.Lookup(795556579));
		var currencies = repository.Currencies.Where((Currency q) => q.Code != string.Empty).ToList();
		Console.WriteLine(StringLookup.Lookup(795556221));
		foreach (Currency currency in currencies)
		{
			string text = StringLookup.Lookup(795556547);
			text = string.Concat(text, StringLookup.Lookup(795587787), Quote(currency.Code), StringLookup.Lookup(795590507), Quote(currency.Description));
			text += StringLookup.Lookup(795587770);
			ExecuteCommand(connectionString, text, providerType);
		}
	}

	/// <summary>
	/// Uses the same provider dispatch as the connection-string ExecuteCommand: one provider value
	/// goes to the OLE DB runner, the other to the SQL runner, and anything else returns without
	/// running the clear.
	/// </summary>
	private static void ClearOrganisation(string connectionString, string providerType)
	{
		string commandText = StringLookup.Lookup(795556500);
		if (providerType != StringLookup.Lookup(795585556))
		{
			if (providerType != StringLookup.Lookup(795585580))
			{
				return;
			}
		}
		else
		{
			OleDbCommandRunner.ExecuteOleDbCommand(connectionString, commandText);
			return;
		}
		SqlCommandRunner.Execute(connectionString, commandText);
	}

	/// <summary>
	/// Writes a single row holding the organisation's short code and name after clearing the table.
	/// </summary>
	private static void ExportOrganisation(string connectionString, string providerType, Repository repository)
	{
		Console.WriteLine(StringLookup.Lookup(795553354));
		ClearOrganisation(connectionString, providerType);
		Console.WriteLine(StringLookup.Lookup(795557346));
		Organisation organisation = repository.Organisation;
		Console.WriteLine(StringLookup.Lookup(795556221));
		string text = StringLookup.Lookup(795557315) + Quote(organisation.ShortCode) + StringLookup.Lookup(795590507) + Quote(organisation.Name) + StringLookup.Lookup(795587770);
		ExecuteCommand(connectionString, text, providerType);
	}

	/// <summary>
	/// A null input becomes an empty string. The invariant culture makes numbers and dates format
	/// the same on every machine: a decimal 1234.5 becomes "1234.5", not "1234,5" as under a German
	/// culture. Every occurrence of one lookup value is then replaced with another, and the result
	/// is wrapped in the format lookup.
	/// </summary>
	private static string Quote(object input)
	{
		string value = Convert.ToString(input ?? string.Empty, CultureInfo.InvariantCulture);
		return string.Format(StringLookup.Lookup(795588829), value.Replace(StringLookup.Lookup(795588809), StringLookup.Lookup(795588785)).ToString(CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// All three parameters are strings, so swapping arguments still compiles. Callers pass the
	/// command text second. A provider type matching neither value makes this return silently
	/// without running anything.
	/// </summary>
	private static void ExecuteCommand(string connectionString, string commandText, string providerType)
	{
		if (providerType != StringLookup.Lookup(795585556))
		{
			if (providerType != StringLookup.Lookup(795585580))
			{
				return;
			}
		}
		else
		{
			OleDbCommandRunner.ExecuteOleDbCommand(connectionString, commandText);
			return;
		}
		SqlCommandRunner.Execute(connectionString, commandText);
	}

	/// <summary>
	/// Runs the command on a connection the caller has already opened. This method neither opens
	/// nor closes it; ExportContacts owns its lifetime.
	/// </summary>
	private static void ExecuteCommand(DbConnection connection, string providerType, string commandText)
	{
		if (providerType != StringLookup.Lookup(795585556))
		{
			if (providerType != StringLookup.Lookup(795585580))
			{
				return;
			}
		}
		else
		{
			OleDbCommandRunner.ExecuteOleDbCommandOn(connection, commandText);
			return;
		}
		SqlCommandRunner.Execute(connection, commandText);
	}
}
