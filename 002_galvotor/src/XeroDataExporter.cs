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
	public static IStatusReporter ExecuteFromXml(XmlDocument document)
	{
		IStatusReporter value = new AlertMessage(Outcome.error, StringLookup.Lookup(795588692));
		string xPath = StringLookup.Lookup(795552286);
		string strConn = string.Empty;
		string oAConnectionString = string.Empty;
		string repKey = string.Empty;
		string consumerKey = string.Empty;
		string format = string.Empty;
		string providerType = string.Empty;
		Repository binRep;
		strConn = document.SelectSingleNode(xPath + StringLookup.Lookup(795587185)).FirstChild.Value;
		oAConnectionString = document.SelectSingleNode(xPath + StringLookup.Lookup(795552482)).FirstChild.Value;
		repKey = document.SelectSingleNode(xPath + StringLookup.Lookup(795552471)).FirstChild.Value;
		consumerKey = document.SelectSingleNode(xPath + StringLookup.Lookup(795552458)).FirstChild.Value;
		format = document.SelectSingleNode(xPath + StringLookup.Lookup(795587171)).FirstChild.Value;
		providerType = document.SelectSingleNode(xPath + StringLookup.Lookup(795587154)).FirstChild.Value;
		try
		{
			value.Report(StringLookup.Lookup(795552424));
			binRep = galvotor.Webservices.Xero.PrivateApplicationRunner.CreateRepository(oAConnectionString, repKey, consumerKey);
			value.Report(StringLookup.Lookup(795597063));
			if (format == StringLookup.Lookup(795585556))
			{
				ExportCurrencies(strConn, providerType, binRep);
			}
			else if (format == StringLookup.Lookup(795597310) || format == StringLookup.Lookup(795597286))
			{
				ExportContacts(strConn, providerType, binRep);
			}
			else if (format == StringLookup.Lookup(795597294) || format == StringLookup.Lookup(795597270))
			{
				ExportInvoices(strConn, providerType, binRep);
			}
			else if (format == StringLookup.Lookup(795597249))
			{
				ExportOrganisation(strConn, providerType, binRep);
			}
			value.Report(StringLookup.Lookup(795597237));
			value.Report(Outcome.Ok);
		}
		catch (Exception ex)
		{
			value.Report(ex.ToString() + StringLookup.Lookup(795552397) + repKey + StringLookup.Lookup(795553129));
			value.Report(Outcome.error);
		}
		return value;
	}

	private static void ClearContacts(DbConnection connection, string providerType)
	{
		ExecuteCommand(connection, providerType, StringLookup.Lookup(795553105));
	}

	private static void ClearAddresses(DbConnection connection, string providerType)
	{
		ExecuteCommand(connection, providerType, StringLookup.Lookup(795553626));
	}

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
			var list = repository.Contacts.Where((Contact item) => item.IsCustomer == true || item.IsSupplier == true).ToList();
			Console.WriteLine(StringLookup.Lookup(795597004));
			foreach (Contact item4 in list)
			{
				num++;
				Console.Write(StringLookup.Lookup(795553484), num, list.Count, item4.IsCustomer, item4.IsSupplier);
				Console.Write(StringLookup.Lookup(795553320));
				ExportContact(dbConnection, providerType, item4);
				Console.Write(StringLookup.Lookup(795597643));
				Console.Write(StringLookup.Lookup(795553435));
				foreach (Address address in item4.Addresses)
				{
					Console.Write(StringLookup.Lookup(795575008));
					ExportAddress(dbConnection, providerType, item4, address);
				}
				Console.WriteLine(string.Empty);
			}
			num = 0;
			foreach (Contact item2 in list)
			{
				num++;
				DateTime now = DateTime.UtcNow;
				Console.Write(StringLookup.Lookup(795553419), num, item2.Name, item2.IsCustomer, item2.IsSupplier);
				Console.Write(StringLookup.Lookup(795554123));
				ExportContactBalances(dbConnection, providerType, repository, item2);
				Console.Write(StringLookup.Lookup(795554110));
				Console.WriteLine(string.Empty);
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

	private static void ExportContactBalances(DbConnection connection, string providerType, Repository repository, Contact contact)
	{
		if (contact.Balances != null)
		{
			if (contact.IsCustomer)
			{
				decimal? outstanding = contact.Balances.AccountsReceivable.Outstanding;
				if (outstanding != 0m)
				{
					RunAgedReport(connection, providerType, repository, contact, contact.Balances.AccountsReceivable, new AgedReceivablesByContactReport(contact.ContactID));
				}
			}
			if (contact.IsSupplier)
			{
				decimal? outstanding2 = contact.Balances.AccountsPayable.Outstanding;
				if (outstanding2 != 0m)
				{
					RunAgedReport(connection, providerType, repository, contact, contact.Balances.AccountsPayable, new AgedPayablesByContactReport(contact.ContactID));
				}
			}
		}
	}

	private static void RunAgedReport(DbConnection connection, string providerType, Repository repository, Contact contact, AccountBase account, DynamicReportBase reportDefinition)
	{
		for (int attempt = 0; attempt < 5; attempt++)
		{
			try
			{
				Console.Write(StringLookup.Lookup(795575008));
				Report report = repository.Reports.RunDynamicReport(reportDefinition);
				Console.Write(StringLookup.Lookup(795554090));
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

	private static void ExportAgedReport(DbConnection connection, string providerType, Contact contact, Report report)
	{
		string xMLString;
		int num;
		string text2;
		string text;
		List<string> list;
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
		num = 0;
		text = string.Empty;
		text2 = string.Empty;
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
						num++;
					}
					if (list.Count > 0)
					{
						foreach (string item in list)
						{
							if (item.Substring(0, 3) != StringLookup.Lookup(795554260) && item.Substring(0, 5) != StringLookup.Lookup(795554062) && item.Substring(0, 4) != StringLookup.Lookup(795554298) && item.Substring(0, 8) != StringLookup.Lookup(795554279))
							{
								text += item;
							}
							if (num == 9 && item.Substring(0, 5) == StringLookup.Lookup(795554062))
							{
								text2 = item.Substring(item.Length - 3);
							}
						}
					}
				}
				if (text.Length > 0)
				{
					throw new InvalidOperationException(StringLookup.Lookup(795554237) + text);
				}
				if (row.RowType == StringLookup.Lookup(795553897) && row.Rows != null)
				{
					foreach (ReportRow row2 in row.Rows)
					{
						Console.Write(StringLookup.Lookup(795575008));
						if (row2.RowType == StringLookup.Lookup(795553879))
						{
							xMLString = StringLookup.Lookup(795553857);
							xMLString += StringLookup.Lookup(795587787);
							xMLString += Quote(row2.Cells[0].Attributes[0].Value);
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[0].Value);
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[1].Value);
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[2].Value);
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[3].Value);
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[4].Value);
							if (num == 8)
							{
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(string.Empty);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[5].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(string.Empty);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[6].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(string.Empty);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[7].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(string.Empty);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(string.Empty);
							}
							else if (num == 13)
							{
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[5].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[6].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[7].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[8].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[9].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[10].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[11].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[12].Value);
							}
							else if (num == 9)
							{
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(text2);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[5].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(text2);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[6].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(text2);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[7].Value);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(text2);
								xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(row2.Cells[8].Value);
							}
							else
							{
								throw new InvalidOperationException(StringLookup.Lookup(795554641) + num);
							}
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(contact.ContactID);
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(contact.Name);
							xMLString = xMLString + StringLookup.Lookup(795590507) + Quote(report.ReportType);
							xMLString += StringLookup.Lookup(795587770);
							ExecuteCommand(connection, providerType, xMLString);
						}
					}
				}
			}
		}
	}

	private static void ExportContact(DbConnection connection, string providerType, Contact contact)
	{
		string text;
		string text2 = string.Empty;
		string text3 = string.Empty;
		string text4 = string.Empty;
		string text5 = string.Empty;
		string text6 = string.Empty;
		int num = 0;
		int num2 = 0;
		foreach (Phone phone in contact.Phones)
		{
			if (phone.PhoneType == StringLookup.Lookup(795554598))
			{
				text2 = (phone.PhoneCountryCode + StringLookup.Lookup(795585373) + phone.PhoneAreaCode + StringLookup.Lookup(795585373) + phone.PhoneNumber).Trim();
			}
			if (phone.PhoneType == StringLookup.Lookup(795554580))
			{
				text3 = (phone.PhoneCountryCode + StringLookup.Lookup(795585373) + phone.PhoneAreaCode + StringLookup.Lookup(795585373) + phone.PhoneNumber).Trim();
			}
		}
		foreach (ContactGroup contactGroup in contact.ContactGroups)
		{
			text4 = contactGroup.Name;
			break;
		}
		if (contact.BatchPayments != null)
		{
			text5 = contact.BatchPayments.BankAccountNumber;
			text6 = contact.BatchPayments.BankAccountName;
		}
		if (contact.PaymentTerms != null)
		{
			if (contact.PaymentTerms.Sales != null)
			{
				num = contact.PaymentTerms.Sales.Day;
			}
			if (contact.PaymentTerms.Bills != null)
			{
				num2 = contact.PaymentTerms.Bills.Day;
			}
		}
		text = StringLookup.Lookup(795554590);
		text += StringLookup.Lookup(795554746);
		text = string.Concat(new object[]
		{
			text,
			StringLookup.Lookup(795555171),
			contact.ContactID,
			StringLookup.Lookup(795555157),
			Quote(contact.ContactNumber),
			StringLookup.Lookup(795590507),
			Quote(text5),
			StringLookup.Lookup(795590507),
			Quote(contact.ContactStatus)
		});
		object[] obj = new object[]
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
			Quote(text6),
			StringLookup.Lookup(795590507),
			Quote(text2),
			StringLookup.Lookup(795590507),
			Quote(text3),
			StringLookup.Lookup(795590507),
			Quote(text4),
			StringLookup.Lookup(795555164),
			contact.IsSupplier.ToString(),
			StringLookup.Lookup(795555143),
			contact.IsCustomer.ToString(),
			StringLookup.Lookup(795555157),
			Quote(contact.DefaultCurrency),
			StringLookup.Lookup(795555164),
			num,
			StringLookup.Lookup(795555143),
			num2,
			StringLookup.Lookup(795588809)
		};
		text = string.Concat(obj);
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

	private static void ClearInvoices(string connectionString, string providerType)
	{
		ExecuteCommand(connectionString, StringLookup.Lookup(795555656), providerType);
	}

	private static void ExportInvoices(string connectionString, string providerType, Repository repository)
	{
		int num = -1;
		Console.WriteLine(StringLookup.Lookup(795553354));
		ClearInvoices(connectionString, providerType);
		Console.WriteLine(StringLookup.Lookup(795555487));
		var item6 = repository.Invoices.Where(item => item.AmountDue != 0).ToList();
		Console.WriteLine(StringLookup.Lookup(795556221));
		foreach (Invoice item3 in item6)
		{
			string text = StringLookup.Lookup(795556161);
			text += StringLookup.Lookup(795556106);
			text = string.Concat(new object[]
			{
				text,
				StringLookup.Lookup(795556094),
				item3.InvoiceID,
				StringLookup.Lookup(795555157),
				Quote(item3.InvoiceNumber),
				StringLookup.Lookup(795590507),
				Quote(item3.Type),
				StringLookup.Lookup(795590507),
				Quote(item3.Reference)
			});
			text = string.Concat(new object[]
			{
				text,
				StringLookup.Lookup(795590507),
				Quote(item3.AmountDue),
				StringLookup.Lookup(795590507),
				Quote(item3.AmountPaid),
				StringLookup.Lookup(795590507),
				Quote(item3.AmountCredited),
				StringLookup.Lookup(795590507),
				Quote(item3.Url),
				StringLookup.Lookup(795590507),
				Quote(item3.ExternalLinkProviderName),
				StringLookup.Lookup(795590507),
				Quote(item3.SentToContact),
				StringLookup.Lookup(795555164),
				item3.HasAttachments,
				StringLookup.Lookup(795555157),
				Quote(item3.CurrencyRate),
				StringLookup.Lookup(795590507),
				Quote(item3.Contact.ContactID),
				StringLookup.Lookup(795590507),
				Quote(item3.Contact.Name),
				StringLookup.Lookup(795590507),
				Quote(item3.Date),
				StringLookup.Lookup(795590507),
				Quote(item3.DueDate),
				StringLookup.Lookup(795590507),
				Quote(item3.BrandingThemeID),
				StringLookup.Lookup(795590507),
				Quote(item3.Status),
				StringLookup.Lookup(795590507),
				Quote(item3.SubTotal),
				StringLookup.Lookup(795587831),
				Quote(item3.TotalDiscount),
				StringLookup.Lookup(795590507),
				Quote(item3.TotalTax),
				StringLookup.Lookup(795590507),
				Quote(item3.Total),
				StringLookup.Lookup(795590507),
				Quote(item3.CurrencyCode),
				StringLookup.Lookup(795590507),
				Quote(item3.FullyPaidOnDate)
			});
			text += StringLookup.Lookup(795587770);
			ExecuteCommand(connectionString, text, providerType);
		}
		Console.WriteLine(StringLookup.Lookup(795556051));
		var item7 = repository.CreditNotes.Where(item => item.RemainingCredit != 0m).ToList();
		Console.WriteLine(StringLookup.Lookup(795556221));
		foreach (CreditNote item4 in item7)
		{
			string text2 = StringLookup.Lookup(795556161);
			text2 += StringLookup.Lookup(795556021);
			text2 = string.Concat(new object[]
			{
				text2,
				StringLookup.Lookup(795556094),
				item4.CreditNoteID,
				StringLookup.Lookup(795555157),
				Quote(item4.CreditNoteNumber),
				StringLookup.Lookup(795590507),
				Quote(item4.Type),
				StringLookup.Lookup(795590507),
				Quote(item4.Reference)
			});
			text2 = string.Concat(new string[]
			{
				text2,
				StringLookup.Lookup(795590507),
				Quote(-1 * item4.RemainingCredit),
				StringLookup.Lookup(795590507),
				Quote(StringLookup.Lookup(795555121)),
				StringLookup.Lookup(795590507),
				Quote(StringLookup.Lookup(795555121)),
				StringLookup.Lookup(795590507),
				Quote(string.Empty),
				StringLookup.Lookup(795590507),
				Quote(string.Empty),
				StringLookup.Lookup(795590507),
				Quote(item4.SentToContact),
				StringLookup.Lookup(795590507),
				Quote(StringLookup.Lookup(795556774)),
				StringLookup.Lookup(795590507),
				Quote(item4.CurrencyRate),
				StringLookup.Lookup(795590507),
				Quote(item4.Contact.ContactID),
				StringLookup.Lookup(795590507),
				Quote(item4.Contact.Name),
				StringLookup.Lookup(795590507),
				Quote(item4.Date),
				StringLookup.Lookup(795590507),
				Quote(item4.Date),
				StringLookup.Lookup(795590507),
				Quote(item4.BrandingThemeID),
				StringLookup.Lookup(795590507),
				Quote(item4.Status),
				StringLookup.Lookup(795590507),
				Quote(num * item4.SubTotal),
				StringLookup.Lookup(795587831),
				Quote(StringLookup.Lookup(795555121)),
				StringLookup.Lookup(795590507),
				Quote(num * item4.TotalTax),
				StringLookup.Lookup(795590507),
				Quote(num * item4.Total),
				StringLookup.Lookup(795590507),
				Quote(item4.CurrencyCode),
				StringLookup.Lookup(795590507),
				Quote(item4.FullyPaidOnDate)
			});
			text2 += StringLookup.Lookup(795587770);
			ExecuteCommand(connectionString, text2, providerType);
		}
	}

	private static void ClearCurrencies(string connectionString, string providerType)
	{
		ExecuteCommand(connectionString, StringLookup.Lookup(795556754), providerType);
	}

	private static void ExportCurrencies(string connectionString, string providerType, Repository repository)
	{
		Console.WriteLine(StringLookup.Lookup(795553354));
		ClearCurrencies(connectionString, providerType);
		Console.WriteLine(StringLookup.Lookup(795556579));
		var item = repository.Currencies.Where((Currency q) => q.Code != string.Empty).ToList();
		Console.WriteLine(StringLookup.Lookup(795556221));
		foreach (Currency item2 in item)
		{
			string text = StringLookup.Lookup(795556547);
			text = string.Concat(text, StringLookup.Lookup(795587787), Quote(item2.Code), StringLookup.Lookup(795590507), Quote(item2.Description));
			text += StringLookup.Lookup(795587770);
			ExecuteCommand(connectionString, text, providerType);
		}
	}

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

	private static void ExportOrganisation(string connectionString, string providerType, Repository repository)
	{
		Console.WriteLine(StringLookup.Lookup(795553354));
		ClearOrganisation(connectionString, providerType);
		Console.WriteLine(StringLookup.Lookup(795557346));
		Organisation value = repository.Organisation;
		Console.WriteLine(StringLookup.Lookup(795556221));
		string text = StringLookup.Lookup(795557315) + Quote(value.ShortCode) + StringLookup.Lookup(795590507) + Quote(value.Name) + StringLookup.Lookup(795587770);
		ExecuteCommand(connectionString, text, providerType);
	}

	private static string Quote(object input)
	{
		string value = Convert.ToString(input ?? string.Empty, CultureInfo.InvariantCulture);
		return string.Format(StringLookup.Lookup(795588829), value.Replace(StringLookup.Lookup(795588809), StringLookup.Lookup(795588785)).ToString(CultureInfo.InvariantCulture));
	}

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
