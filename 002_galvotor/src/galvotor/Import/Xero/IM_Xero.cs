/*
 * Copies one kind of accounting data from an API repository into newly created TMP_ tables in a
 * SQL Server or OLE DB database, and reports the outcome as a result object. ImportDataXero reads
 * connection, credential and selector values from an XML request, builds the repository, and picks
 * one import by the importidx value: currencies, contacts with addresses and aged balance detail,
 * open invoices with credit notes, or the organisation. Each import first creates its tables and
 * then inserts one row per record. CREATE TABLE fails when the table already exists, so each
 * import expects its tables to be absent. The contact import shares one open connection across all
 * its statements, while the others pass the connection string to a helper for each statement.
 * Every value is embedded in the SQL text as a quoted literal made by SQLQuote, and DatabaseType
 * "1" selects the SQL Server helpers while "2" selects the OLE DB/ConnectionMsaccess helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace galvotor.Import.Xero
{
    /// <summary>
    /// Holds no fields: every member is static and all state travels through parameters, so calls
    /// do not affect one another except through the database tables they create and fill.
    /// </summary>
    internal class IM_Xero
    {
        /// <summary>
        /// Runs one import described by the XML request and returns a response whose result is ok
        /// only when the chosen import finished without throwing. Any exception from the repository
        /// or database work is caught here and turned into an error response carrying the exception
        /// text.
        /// </summary>
        public static Digipoort.IProgramInvokeResponse ImportDataXero(System.Xml.XmlDocument request)
        {
            // The response starts as an error, and the result becomes ok only at the end of the
            // try block.
            Digipoort.IProgramInvokeResponse resp = new Digipoort.ProgramInvokeResponse(Digipoort.ProgramInvokeResultType.error, "Unexpected error");
            // All six settings are child elements of this path, for example
            // invoke/ImportData_XeroRequest/connection.
            string invokePath = "invoke/ImportData_XeroRequest";

            string strConnection = String.Empty;
            string strConsumerKey = String.Empty;
            string strCertificatKey = String.Empty;
            string strCertificatKeyPassword = String.Empty;
            string importidx = String.Empty;
            string strDatabaseType = String.Empty;
            // FirstChild.Value reads the text of the element's first child node, so each element
            // must be present and contain text.
            strConnection = request.SelectSingleNode(invokePath + "/connection").FirstChild.Value;
            strConsumerKey = request.SelectSingleNode(invokePath + "/consumerkey").FirstChild.Value;
            strCertificatKey = request.SelectSingleNode(invokePath + "/certificatkey").FirstChild.Value;
            strCertificatKeyPassword = request.SelectSingleNode(invokePath + "/certificatekeypassword").FirstChild.Value;
            // importidx selects which dataset is imported. databasetype selects the database
            // provider and is passed through to every helper unchanged.
            importidx = request.SelectSingleNode(invokePath + "/importidx").FirstChild.Value;
            strDatabaseType = request.SelectSingleNode(invokePath + "/databasetype").FirstChild.Value;

            try
            {
                resp.resultMessage = "Cannot Xero CreateRepository";
                // The repository built from the consumer key and the certificate key and password
                // is the single source of data for whichever import runs next.
                XeroApi.Repository repository = Webservices.Xero.PrivateApplicationRunner.CreateRepository(strConsumerKey, strCertificatKey, strCertificatKeyPassword);
                resp.resultMessage = "Cannot import data";
                // Only the listed codes do any work. Any other importidx value falls through the
                // switch and the method still reports success with nothing imported.
                switch (importidx)
                {
                    case "2": // tmp_currency
                        ImportCurency(strConnection, strDatabaseType, repository);
                        break;

                    case "6": // customer
                    case "9": // supplier
                        // Both codes run the same import, which always loads customers and
                        // suppliers together into the same tables.
                        ImportContacts(strConnection, strDatabaseType, repository);
                        break;
                    case "8": // invoice
                    case "11": // invoice
                        // Both codes run the same import, which writes open invoices and open
                        // credit notes into one table.
                        ImportInvoices(strConnection, strDatabaseType, repository);
                        break;
                    case "34":
                        ImportCompany(strConnection, strDatabaseType, repository);
                        break;
                }

                // Reached only when the selected import returned normally, including the case
                // where no import matched.
                resp.resultMessage = "Data imported succesfully";
                resp.result = galvotor.Digipoort.ProgramInvokeResultType.ok;
            }
            catch (Exception exc)
            {
                // The message combines the full exception text, with type, message and stack
                // trace, with the certificate key setting from the request.
                resp.resultMessage = exc.ToString() + "[ certificat Path :  " + strCertificatKey + "]";
                resp.result = galvotor.Digipoort.ProgramInvokeResultType.error;
            }
            return resp;
        }

        /// <summary>
        /// Builds TMP_Contacts with 30 text columns and ContactID as the only NOT NULL column.
        /// InsertContact fills 25 of them, so Website, BrandingTheme, BatchPayments, Discount and
        /// Balances stay NULL in every row.
        /// </summary>
        private static void CreateContactTableConn(System.Data.Common.DbConnection connection, string DatabaseType)
        {
            // Every column is VARCHAR(255), so numbers, booleans and day counts from the contact
            // are stored as their text forms.
            string sqlQuery = "CREATE TABLE TMP_Contacts ( " +
                "ContactID                                       VARCHAR(255)   NOT NULL, " +
                "ContactNumber                                   VARCHAR(255)   NULL, " +
                "BankAccountNumber                               VARCHAR(255)   NULL, " +
                "ContactStatus                                   VARCHAR(255)   NULL, " +
                "Name                                            VARCHAR(255)   NULL, " +
                "FirstName                                       VARCHAR(255)   NULL, " +
                "LastName                                        VARCHAR(255)   NULL, " +
                "EmailAddress                                    VARCHAR(255)   NULL, " +
                "SkypeUserName                                   VARCHAR(255)   NULL, " +
                "ContactPersons                                  VARCHAR(255)   NULL, " +
                "BankAccountDetails                              VARCHAR(255)   NULL, " +
                "TaxNumber                                       VARCHAR(255)   NULL, " +
                "AccountsReceivableTaxType                       VARCHAR(255)   NULL, " +
                "AccountsPayableTaxType                          VARCHAR(255)   NULL, " +
                "BankAccountName                                 VARCHAR(255)   NULL, " +
                "Phone1                                          VARCHAR(255)   NULL, " +
                "Phone2                                          VARCHAR(255)   NULL, " +
                "ContactGroups                                   VARCHAR(255)   NULL, " +
                "IsSupplier                                      VARCHAR(255)   NULL, " +
                "IsCustomer                                      VARCHAR(255)   NULL, " +
                "DefaultCurrency                                 VARCHAR(255)   NULL, " +
                "Website                                         VARCHAR(255)   NULL, " +
                "BrandingTheme                                   VARCHAR(255)   NULL, " +
                "BatchPayments                                   VARCHAR(255)   NULL, " +
                "Discount                                        VARCHAR(255)   NULL, " +
                "Balances                                        VARCHAR(255)   NULL, " +
                "PaymentTerms                                    VARCHAR(255)   NULL, " +
                "PaymentTermsBills                               VARCHAR(255)   NULL, " +
                "AccountsReceivable                             VARCHAR(255)   NULL, " +
                "AccountsPayable                               VARCHAR(255)   NULL " +
                ")";

            // Runs on the caller's open connection, the same one later used for the inserts.
            ExecuteQueryConn(connection, DatabaseType, sqlQuery);
        }
        /// <summary>
        /// Builds TMP_Address, which holds one row per contact address. ContactID repeats for a
        /// contact with several addresses, and AddressType tells those rows apart.
        /// </summary>
        private static void CreateAddressTable(System.Data.Common.DbConnection connection, string DatabaseType)
        {
            string sqlQuery = "CREATE TABLE TMP_Address ( " +
                "ContactID                                        VARCHAR(255)    NOT NULL, " +
                "AddressType                                      VARCHAR(255)   NULL, " +
                "AddressLine1                                      VARCHAR(255)             NULL, " +
                "AddressLine2                                      VARCHAR(255)             NULL, " +
                "AddressLine3                                     VARCHAR(255)              NULL, " +
                "City                                             VARCHAR(255)    NULL, " +
                "Region                                           VARCHAR(255)    NULL, " +
                "PostalCode                                       VARCHAR(255)              NULL, " +
                "Country                                          VARCHAR(255)    NULL, " +
                "AttentionTo                                      VARCHAR(255)    NULL " +
                ")";

            ExecuteQueryConn(connection, DatabaseType, sqlQuery);
        }

        /// <summary>
        /// Imports contacts over one connection that it opens and always closes. The method creates
        /// three tables, then makes two passes over the same contact list: the first stores each
        /// contact and its addresses, and the second fetches aged balance reports one contact at a
        /// time, waiting so that each contact takes at least one second.
        /// </summary>
        private static void ImportContacts(string connection, string DatabaseType, XeroApi.Repository repository)
        {
            int i = 0;
            System.Data.Common.DbConnection connectionDB = null;
            // "2" opens an OLE DB connection and "1" a SQL Server connection, both from the same
            // connection string.
            switch (DatabaseType)
            {
                case "2":
                    connectionDB = new System.Data.OleDb.OleDbConnection(connection);
                    break;
                case "1":
                    connectionDB = new System.Data.SqlClient.SqlConnection(connection);
                    break;
            }
            // Opened before the try block, so the finally block runs only after the connection was
            // opened successfully.
            connectionDB.Open();
            try
            {
                Console.Write("Creating temp tables...");
                Console.Write("contact...");
                // The three tables are created in this order before any API query. A failure here,
                // such as a table that already exists, stops the import before any data is
                // downloaded.
                CreateContactTableConn(connectionDB, DatabaseType);
                Console.Write("OK.  addresses...");
                CreateAddressTable(connectionDB, DatabaseType);
                Console.Write("OK.  aged report...");
                CreateAgedDetailTable(connectionDB, DatabaseType);
                Console.WriteLine("Done.");

                // Copying all contacts to temporary table
                Console.WriteLine("Query relations...");
                // Keeps only contacts flagged as customer or supplier. ToList materialises the
                // result once, so both passes below walk the same list without querying again.
                List<XeroApi.Model.Contact> contacts = repository.Contacts.Where(c => c.IsCustomer == true || c.IsSupplier == true).ToList<XeroApi.Model.Contact>();

                Console.WriteLine("Downloading data...");

                // First pass: one TMP_Contacts row per contact, followed by one TMP_Address row
                // per address of that contact.
                foreach (XeroApi.Model.Contact contact in contacts)
                {
                    i++;
                    Console.Write("Processing data for contact {0}/{1}...", new object[] { i, contacts.Count, contact.IsCustomer, contact.IsSupplier });
                    Console.Write("contact...");

                    InsertContact(connectionDB, DatabaseType, contact);
                    Console.Write("OK   ");
                    Console.Write("addresses");
                    foreach (XeroApi.Model.Address address in contact.Addresses)
                    {
                        Console.Write(".");
                        InsertContactAddress(connectionDB, DatabaseType, contact, address);
                    }
                    Console.WriteLine("");

                }

                i = 0;
                // Second pass: it starts only after every contact and address row is stored, and
                // it issues the report requests.
                foreach (XeroApi.Model.Contact contact in contacts)
                {
                    // The start time is taken before the report call, so the measured time covers
                    // both the API request and the inserts for this contact.
                    DateTime start = DateTime.UtcNow;

                    Console.Write("Processing report data for contact {0}/{1} c:{2} s:{3}...", new object[] { i, contact.Name, contact.IsCustomer, contact.IsSupplier });
                    Console.Write("aged report...");
                    ImportAgedReportDetailFromContact(connectionDB, DatabaseType, repository, contact);
                    Console.Write("done.");
                    Console.WriteLine("");

                    DateTime finish = DateTime.UtcNow;
                    double difference = finish.Subtract(start).TotalMilliseconds;
                    // Pads each contact to at least one second. A contact handled in 300 ms waits
                    // another 700 ms, one handled in 1500 ms does not wait, and a contact that
                    // needs no report request waits almost a full second.
                    if (difference < 1000)
                    {
                        System.Threading.Thread.Sleep(1000 - (int)difference);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERROR");
                Console.WriteLine(ex.ToString());
                // After logging, the exception is rethrown so that ImportDataXero's catch turns it
                // into an error response. The finally block still closes the connection.
                throw ex;
            }
            finally
            {
                // Close and Dispose run on success and on failure alike.
                connectionDB.Close();
                connectionDB.Dispose();
            }
        }

        /// <summary>
        /// Requests aged detail only where there is something outstanding. Receivables are
        /// requested for a customer with a non-zero receivable balance, and payables for a supplier
        /// with a non-zero payable balance. A contact that is both can produce two reports, whose
        /// rows share TMP_AgedDetailTable and differ by ReportType. When Balances is null, nothing
        /// is requested.
        /// </summary>
        private static void ImportAgedReportDetailFromContact(System.Data.Common.DbConnection connection, string DatabaseType, XeroApi.Repository repository, XeroApi.Model.Contact contact)
        {
            if (contact.Balances != null)
            {
                // The test is != 0, so negative outstanding amounts also trigger a report.
                if (contact.IsCustomer && (contact.Balances.AccountsReceivable.Outstanding != 0))
                {
                    ImportAgedReportDetailFromContactBase(connection, DatabaseType, repository, contact, contact.Balances.AccountsReceivable, new XeroApi.Model.Reporting.AgedReceivablesByContactReport(contact.ContactID));
                }

                if (contact.IsSupplier && (contact.Balances.AccountsPayable.Outstanding != 0))
                {
                    ImportAgedReportDetailFromContactBase(connection, DatabaseType, repository, contact, contact.Balances.AccountsPayable, new XeroApi.Model.Reporting.AgedPayablesByContactReport(contact.ContactID));
                }
            }
        }

        /// <summary>
        /// Runs the given report through the repository and stores its detail rows, making up to
        /// five attempts. After a success the loop ends through the break below, and the final
        /// failure is rethrown to ImportContacts.
        /// </summary>
        private static void ImportAgedReportDetailFromContactBase(System.Data.Common.DbConnection connection, string DatabaseType, XeroApi.Repository repository, XeroApi.Model.Contact contact, XeroApi.Model.AccountBase accbase, XeroApi.Model.Reporting.DynamicReportBase report)
        {
            // retriesLeft counts 5, 4, 3, 2, 1. The catch retries only while it is above 1, so the
            // attempt made with 1 is the last one.
            for (int retriesLeft = 5; retriesLeft > 0; retriesLeft--)
            {
                try
                {
                    Console.Write(".");
                    // The report object already carries the contact's ID, so this call returns
                    // only that contact's aged lines.
                    var reportBase = repository.Reports.RunDynamicReport(report);
                    Console.Write("x");

                    InsertAgedReceivablesOrPayablesByContactReport(connection, DatabaseType, contact, reportBase);
                    Console.Write(" ");
                }
                catch (Exception exc)
                {
                    Console.WriteLine("ERROR");
                    Console.WriteLine(exc.ToString());
                    // Only exceptions with this HRESULT are retried, after a one-second pause. Any
                    // other exception is rethrown at once, and so is the fifth failed attempt.
                    if (System.Runtime.InteropServices.Marshal.GetHRForException(exc) == -2146233088 && retriesLeft > 1)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    { throw exc; }
                    // Skips the break so that the loop makes the next attempt.
                    continue;
                }
                // Reached only after the report was fetched and inserted without an exception.
                break;
            }
        }

        /// <summary>
        /// Checks the report's header row against the column layouts it understands, then inserts
        /// one TMP_AgedDetailTable row per detail row nested in the report's Section rows. The
        /// number of header cells chooses the layout: 8 cells carry no currency, 9 cells take one
        /// currency from the Total header, and 13 cells carry separate currency columns. Any other
        /// layout, or any unexpected header name, stops the import with an
        /// InvalidOperationException. A null report inserts nothing.
        /// </summary>
        private static void InsertAgedReceivablesOrPayablesByContactReport(System.Data.Common.DbConnection connection, string DatabaseType, XeroApi.Model.Contact contact, XeroApi.Model.Report report)
        {
            // The null entry makes header cells with a null value count as known, because
            // Array.IndexOf matches null elements.
            string[] knownHeaders = { "Date", "Number", "Due Date", "Total", "Paid", "Credited", "Due", "Reference", null };
            List<string> unknownHeaders = new List<string>();
            // Counts every header cell seen in the report and is never reset, so the layout test
            // below relies on the report having a single header row.
            int headerCount = 0;
            string newColumns = "";
            // Stays empty unless the 9-cell layout supplies a currency through its Total header.
            string totalCurrency = "";

            if (report != null)
            {
                foreach (var row in report.Rows)
                {
                    Console.Write(".");
                    if (row.RowType == "Header")
                    {
                        foreach (var cell in row.Cells)
                        {
                            // IndexOf returns -1 for a value missing from knownHeaders, and that
                            // value is recorded for the prefix check below.
                            if (Array.IndexOf(knownHeaders, cell.Value) < 0)
                            {
                                unknownHeaders.Add(cell.Value);
                            }
                            headerCount++;
                        }

                        if (unknownHeaders.Count > 0)
                        {
                            foreach (var header in unknownHeaders)
                            {
                                // An unknown header that starts with Due, Total, Paid or Credited
                                // is accepted, so a label such as "Total EUR" passes. Any other
                                // unknown header is appended to newColumns. The && chain stops at
                                // the first prefix that matches, so the longer Substring calls run
                                // only when the shorter prefixes did not match.
                                if (header.Substring(0, 3) != "Due" && header.Substring(0, 5) != "Total" &&
                                        header.Substring(0, 4) != "Paid" && header.Substring(0, 8) != "Credited")
                                {
                                    newColumns += header;
                                }
                                // In the 9-cell layout the currency is the last three characters
                                // of the Total header, so "Total EUR" gives "EUR".
                                if (headerCount == 9 && header.Substring(0, 5) == "Total")
                                {
                                    totalCurrency = header.Substring(header.Length - 3);
                                }
                            }
                        }
                    }

                    // This check runs after every row. Only a header row adds to newColumns, so
                    // the exception is raised right after the header that caused it.
                    if (newColumns.Length > 0)
                    {
                        throw new InvalidOperationException("InsertAgedReceivablesOrPayablesByContactReport new columns detected: " + newColumns);
                    }


                    // Detail lines sit one level down inside Section rows. Only children whose
                    // RowType is "Row" are inserted, and every other child row is skipped.
                    if (row.RowType == "Section" && row.Rows != null)
                    {
                        foreach (var rowlv2 in row.Rows)
                        {
                            Console.Write(".");
                            if (rowlv2.RowType == "Row")
                            {
                                // Names 17 of the table's 18 columns explicitly, so the values
                                // below must follow this column order and not the order used in
                                // CREATE TABLE.
                                string sqlQuery = "INSERT INTO TMP_AgedDetailTable ( invoiceID, invoiceDate "
                                    + ", InvoiceNumber "
                                     + ", DueDate "
                                     + ", PaymentCondition"
                                    + ", Total  "
                                    + ", TotalCurrency "
                                    + ", Paid "
                                    + ", PaidCurrency "
                                    + ", Credited "
                                    + ", CreditedCurrency "
                                    + ", Due "
                                    + ", DueCurrency "
                                    + ", DueBase "
                                    + ", ContactID  "
                                    + ", Name "
                                    + ", ReportType ";
                                sqlQuery += ") VALUES (";
                                // The invoice ID is not a cell value: it is read from the first
                                // attribute of the first cell, whose value is the invoice date.
                                sqlQuery += SQLQuote(rowlv2.Cells[0].Attributes[0].Value);
                                sqlQuery += "," + SQLQuote(rowlv2.Cells[0].Value);
                                sqlQuery += "," + SQLQuote(rowlv2.Cells[1].Value);
                                sqlQuery += "," + SQLQuote(rowlv2.Cells[2].Value);
                                sqlQuery += "," + SQLQuote(rowlv2.Cells[3].Value);
                                // Cells 0 to 4 map the same way in every layout: date, number, due
                                // date, payment condition and total.
                                sqlQuery += "," + SQLQuote(rowlv2.Cells[4].Value);

                                // In the 8-cell layout, cells 5, 6 and 7 become Paid, Credited and
                                // Due. The four currency columns and DueBase get empty strings,
                                // and no column is left NULL.
                                if (headerCount == 8)
                                {
                                    sqlQuery += "," + SQLQuote("");
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[5].Value);
                                    sqlQuery += "," + SQLQuote("");
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[6].Value);
                                    sqlQuery += "," + SQLQuote("");
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[7].Value);
                                    sqlQuery += "," + SQLQuote("");
                                    sqlQuery += "," + SQLQuote("");
                                }
                                else if (headerCount == 13)
                                {
                                    // In the 13-cell layout, cells 5 to 12 map one to one onto
                                    // TotalCurrency, Paid, PaidCurrency, Credited,
                                    // CreditedCurrency, Due, DueCurrency and DueBase.
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[5].Value);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[6].Value);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[7].Value);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[8].Value);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[9].Value);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[10].Value);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[11].Value);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[12].Value);

                                }
                                else if (headerCount == 9)
                                {
                                    // In the 9-cell layout, the single currency taken from the
                                    // Total header is repeated into all four currency columns.
                                    // Cells 5 to 8 become Paid, Credited, Due and DueBase, and
                                    // totalCurrency is an empty string if no Total header was
                                    // found.
                                    sqlQuery += "," + SQLQuote(totalCurrency);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[5].Value);
                                    sqlQuery += "," + SQLQuote(totalCurrency);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[6].Value);
                                    sqlQuery += "," + SQLQuote(totalCurrency);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[7].Value);
                                    sqlQuery += "," + SQLQuote(totalCurrency);
                                    sqlQuery += "," + SQLQuote(rowlv2.Cells[8].Value);
                                }
                                else
                                {
                                    // Raised on the first detail row of an unsupported layout, so
                                    // rows from earlier sections of the same report are already
                                    // stored.
                                    throw new InvalidOperationException("xml structure is modified, the total fields are " + headerCount.ToString());
                                }

                                sqlQuery += "," + SQLQuote(contact.ContactID);
                                sqlQuery += "," + SQLQuote(contact.Name);
                                // ReportType tells apart receivable and payable rows that belong
                                // to the same contact.
                                sqlQuery += "," + SQLQuote(report.ReportType);


                                sqlQuery += ")";

                                ExecuteQueryConn(connection, DatabaseType, sqlQuery);
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Inserts one TMP_Contacts row, flattening nested contact data into single text values:
        /// phone and fax numbers, the first contact group, batch payment bank details, payment term
        /// days and outstanding balances. A value that is missing falls back to an empty string, 0,
        /// or '0.00' for the balances.
        /// </summary>
        private static void InsertContact(System.Data.Common.DbConnection connection, string DatabaseType, XeroApi.Model.Contact contact)
        {
            String phoneNumber = string.Empty, faxNumber = string.Empty, contactGroup = string.Empty, bankAccountNumber = string.Empty, bankAccountName = string.Empty;
            int creditdays = 0;
            int debtdays = 0;
            // When several phones share a type, the last one in the list wins. The parts are
            // joined with single spaces and then trimmed, so country "31", an empty area code and
            // number "123" give "31  123", with the inner double space kept.
            foreach (XeroApi.Model.Phone phone in contact.Phones)
            {
                if (phone.PhoneType == "DEFAULT")
                {
                    phoneNumber = (phone.PhoneCountryCode + " " + phone.PhoneAreaCode + " " + phone.PhoneNumber).Trim();
                }
                if (phone.PhoneType == "FAX")
                {
                    faxNumber = (phone.PhoneCountryCode + " " + phone.PhoneAreaCode + " " + phone.PhoneNumber).Trim();
                }
            }
            // The loop stops after its first item, so only the first group's name is stored, and a
            // contact with no groups keeps an empty string.
            foreach (XeroApi.Model.ContactGroup cgrp in contact.ContactGroups)
            {
                contactGroup = cgrp.Name;
                break;
            }
            // Bank account number and name are taken only from BatchPayments, and stay empty
            // strings when it is null.
            if (contact.BatchPayments != null)
            {
                bankAccountNumber = contact.BatchPayments.BankAccountNumber;
                bankAccountName = contact.BatchPayments.BankAccountName;
            }
            // Sales terms feed PaymentTerms and bill terms feed PaymentTermsBills. A missing part
            // leaves its day count at 0.
            if (contact.PaymentTerms != null)
            {
                if (contact.PaymentTerms.Sales != null)
                {
                    creditdays = contact.PaymentTerms.Sales.Day;
                }
                if (contact.PaymentTerms.Bills != null)
                {
                    debtdays = contact.PaymentTerms.Bills.Day;
                }
            }
            string sqlQuery = "INSERT INTO TMP_Contacts ( ContactID, ContactNumber, BankAccountNumber, ContactStatus"
                 + ", Name, FirstName, LastName, EmailAddress "
                 + ", SkypeUserName, ContactPersons, BankAccountDetails  "
                 + ", TaxNumber "
                 + ", AccountsReceivableTaxType "
                 + ", AccountsPayableTaxType "
                 + ", BankAccountName "
                 + ", Phone1 "
                 + ", Phone2"
                 + ", ContactGroups, IsSupplier"
                 + ", IsCustomer"
                 + ", DefaultCurrency"
                 + ",PaymentTerms "
                 + ", PaymentTermsBills"
                 + ",AccountsReceivable"
                 + ",AccountsPayable";
            // Booleans are written with bool.ToString, so IsSupplier and IsCustomer hold 'True' or
            // 'False', and the day counts are stored as quoted text such as '30'.
            sqlQuery += ") VALUES ('" + contact.ContactID.ToString() + "'"
             + "," + SQLQuote(contact.ContactNumber)
             + "," + SQLQuote(bankAccountNumber)
             + "," + SQLQuote(contact.ContactStatus)
             + "," + SQLQuote(contact.Name)
             + "," + SQLQuote(contact.FirstName)
             + "," + SQLQuote(contact.LastName)
             + "," + SQLQuote(contact.EmailAddress)
             + "," + SQLQuote(contact.SkypeUserName)
             + "," + SQLQuote(contact.ContactNumber)
             + "," + SQLQuote(contact.BankAccountDetails)
             + "," + SQLQuote(contact.TaxNumber)
             + "," + SQLQuote(contact.AccountsReceivableTaxType)
             + "," + SQLQuote(contact.AccountsPayableTaxType)
             + "," + SQLQuote(bankAccountName)
             + "," + SQLQuote(phoneNumber)
             + "," + SQLQuote(faxNumber)
             + "," + SQLQuote(contactGroup)
             + ",'" + contact.IsSupplier.ToString() + "'"
             + ",'" + contact.IsCustomer.ToString() + "'"
             + "," + SQLQuote(contact.DefaultCurrency)
             + ",'" + creditdays.ToString() + "'"
             + ",'" + debtdays.ToString() + "'";
            // With balances present, both outstanding amounts go through SQLQuote in the invariant
            // culture, so 12.5 is stored as '12.5'. When Balances is null, both are stored as
            // '0.00'.
            if (contact.Balances != null)
            {
                sqlQuery += "," + SQLQuote(contact.Balances.AccountsReceivable.Outstanding) + "," + SQLQuote(contact.Balances.AccountsPayable.Outstanding);
            }
            else
            {
                sqlQuery += ", " + SQLQuote("0.00") + ", " + SQLQuote("0.00");
            }

            sqlQuery += ")";
            ExecuteQueryConn(connection, DatabaseType, sqlQuery);
        }
        /// <summary>
        /// Inserts one TMP_Address row per address, linked to its contact by ContactID. Every
        /// address field goes through SQLQuote, so a null field is stored as an empty string and
        /// not as NULL.
        /// </summary>
        private static void InsertContactAddress(System.Data.Common.DbConnection connection, string DatabaseType, XeroApi.Model.Contact contact, XeroApi.Model.Address address)
        {
            string sqlQuery = "INSERT INTO TMP_Address ( ContactID, AddressType, AddressLine1, AddressLine2, "
                + "AddressLine3, City, Region, PostalCode "
                + ", Country, AttentionTo";
            sqlQuery += ") VALUES ('" + contact.ContactID.ToString() + "'"
                + "," + SQLQuote(address.AddressType)
                + "," + SQLQuote(address.AddressLine1)
                + "," + SQLQuote(address.AddressLine2)
                + "," + SQLQuote(address.AddressLine3)
                + "," + SQLQuote(address.City)
                + "," + SQLQuote(address.Region)
                + "," + SQLQuote(address.PostalCode)
                + "," + SQLQuote(address.Country)
                + "," + SQLQuote(address.AttentionTo);
            sqlQuery += ")";

            ExecuteQueryConn(connection, DatabaseType, sqlQuery);
        }

        /// <summary>
        /// Builds TMP_AgedDetailTable with 18 text columns. The insert fills 17 of them, so the one
        /// extra column stays NULL. InvoiceDate is the only NOT NULL column, and the insert always
        /// supplies a literal for it because SQLQuote never yields NULL.
        /// </summary>
        private static void CreateAgedDetailTable(System.Data.Common.DbConnection connection, string DatabaseType)
        {
            string sqlQuery = "CREATE TABLE TMP_AgedDetailTable ( InvoiceDate                                VARCHAR(255) NOT NULL, " +
                "TestVersion20180901                        VARCHAR(255)     NULL, " +
                "InvoiceID                                  VARCHAR(255)     NULL, " +
                "InvoiceNumber                              VARCHAR(255)     NULL, " +
                "DueDate                                    VARCHAR(255)     NULL, " +
                "PaymentCondition                           VARCHAR(255)     NULL, " +
                "Total                                      VARCHAR(255)     NULL, " +
                "TotalCurrency                              VARCHAR(255)     NULL, " +
                "Paid                                       VARCHAR(255)     NULL, " +
                "PaidCurrency                               VARCHAR(255)     NULL, " +
                "Credited                                   VARCHAR(255)     NULL, " +
                "CreditedCurrency                           VARCHAR(255)     NULL, " +
                "Due                                        VARCHAR(255)     NULL, " +
                "DueCurrency                                VARCHAR(255)     NULL, " +
                "DueBase                                    VARCHAR(255)     NULL, " +
                "ContactID                                  VARCHAR(255)     NULL, " +
                "Name                                       VARCHAR(255)     NULL, " +
                "ReportType                                 VARCHAR(255)     NULL " +
                ")";
            ExecuteQueryConn(connection, DatabaseType, sqlQuery);
        }

        #region Sales Invoices

        /// <summary>
        /// Creates TMP_Invoices with 24 text columns. This one table receives both invoices and
        /// credit notes, and InvoiceID is the only NOT NULL column.
        /// </summary>
        private static void CreateInvoiceTable(string connection, string DatabaseType)
        {
            string sqlQuery = "CREATE TABLE TMP_Invoices ( InvoiceID                             VARCHAR(255) NOT NULL, " +
                "InvoiceNumber                         VARCHAR(255)     NULL, " +
                "Type                                  VARCHAR(255)     NULL, " +
                "Reference                             VARCHAR(255)     NULL, " +
                "AmountDue                             VARCHAR(255)     NULL, " +
                "AmountPaid                            VARCHAR(255)     NULL, " +
                "AmountCredited                        VARCHAR(255)     NULL, " +
                "Url                                   VARCHAR(255)     NULL, " +
                "ExternalLinkProviderName              VARCHAR(255)     NULL, " +
                "SentToContact                         VARCHAR(255)     NULL, " +
                "HasAttachments                        VARCHAR(255)     NULL, " +
                "CurrencyRate                          VARCHAR(255)     NULL, " +
                "ContactID                             VARCHAR(255)     NULL, " +
                "ContactName                           VARCHAR(255)     NULL, " +
                "InvoiceDate                           VARCHAR(255)     NULL, " +
                "DueDate                               VARCHAR(255)     NULL, " +
                "BrandingThemeID                       VARCHAR(255)     NULL, " +
                "Status                                VARCHAR(255)     NULL, " +
                "SubTotal                              VARCHAR(255)     NULL, " +
                "TotalDiscount                         VARCHAR(255)     NULL, " +
                "TotalTax                              VARCHAR(255)     NULL, " +
                "Total                                 VARCHAR(255)     NULL, " +
                "CurrencyCode                          VARCHAR(255)     NULL, " +
                "FullyPaidOnDate                       VARCHAR(255)     NULL " +
                ")";
            // Receives a connection string rather than an open connection, so this statement runs
            // through the helper on its own.
            ExecuteQuery(connection, sqlQuery, DatabaseType);
        }

        /// <summary>
        /// Stores every invoice with a non-zero amount due, then every credit note with non-zero
        /// remaining credit, both in TMP_Invoices. Credit note amounts are multiplied by rate (-1)
        /// so that they come out negative beside invoice amounts. Each insert is passed to
        /// ExecuteQuery with the connection string, one statement at a time.
        /// </summary>
        private static void ImportInvoices(string connection, string DatabaseType, XeroApi.Repository repository)
        {
            int rate = -1;
            System.Console.WriteLine("Creating temp tables...");
            CreateInvoiceTable(connection, DatabaseType);

            System.Console.WriteLine("Downloading invoices...");
            // The != 0 filter keeps negative amounts due as well as positive ones.
            var queryInvoices = from c in repository.Invoices
                                   where c.AmountDue != 0
                                   select c;

            List<XeroApi.Model.Invoice> invoices = queryInvoices.ToList<XeroApi.Model.Invoice>();
            System.Console.WriteLine("Saving data in temp tables...");
            foreach (XeroApi.Model.Invoice invoice in invoices)
            {
                #region query
                // All 24 columns are filled. The invoice's Date goes to InvoiceDate, and the
                // contact's ID and name are copied into ContactID and ContactName.
                string sqlQuery = "INSERT INTO TMP_Invoices ( InvoiceID, InvoiceNumber, Type, Reference"
                                                        + ", AmountDue, AmountPaid, AmountCredited, Url "
                                                        + ", ExternalLinkProviderName, SentToContact, HasAttachments  "
                                                        + ", CurrencyRate "
                                                        + ", ContactID "
                                                        + ", ContactName "
                                                        + ", InvoiceDate "
                                                        + ", DueDate "
                                                        + ", BrandingThemeID"
                                                        + ", Status"
                                                        + ", SubTotal"
                                                        + ", TotalDiscount"
                                                        + ", TotalTax"
                                                        + ", Total"
                                                        + ", CurrencyCode "
                                                        + ", FullyPaidOnDate "

                                                        + ") VALUES ( '" + invoice.InvoiceID.ToString() + "',"
                                                        + SQLQuote(invoice.InvoiceNumber) + "," + SQLQuote(invoice.Type) + "," + SQLQuote(invoice.Reference)
                                                        + "," + SQLQuote(invoice.AmountDue) + "," + SQLQuote(invoice.AmountPaid) + "," + SQLQuote(invoice.AmountCredited) + "," + SQLQuote(invoice.Url)
                                                        + "," + SQLQuote(invoice.ExternalLinkProviderName) + "," + SQLQuote(invoice.SentToContact) + ",'" + invoice.HasAttachments.ToString() + "'"
                                                        + "," + SQLQuote(invoice.CurrencyRate)
                                                        + "," + SQLQuote(invoice.Contact.ContactID)
                                                        + "," + SQLQuote(invoice.Contact.Name)
                                                        + "," + SQLQuote(invoice.Date)
                                                        + "," + SQLQuote(invoice.DueDate)
                                                        + "," + SQLQuote(invoice.BrandingThemeID)
                                                        + "," + SQLQuote(invoice.Status)
                                                        + "," + SQLQuote(invoice.SubTotal)
                                                        + ", " + SQLQuote(invoice.TotalDiscount)
                                                        + "," + SQLQuote(invoice.TotalTax)
                                                        + "," + SQLQuote(invoice.Total)
                                                        + "," + SQLQuote(invoice.CurrencyCode)
                                                        + "," + SQLQuote(invoice.FullyPaidOnDate)
                                                        ;
                sqlQuery += ")";
                #endregion query

                ExecuteQuery(connection, sqlQuery, DatabaseType);
            }

            System.Console.WriteLine("Downloading Credit Notes...");

            // Credit notes are fetched only after all invoice rows are written, so a failure here
            // leaves the invoice rows in place.
            var queryCN = from c in repository.CreditNotes
                          where c.RemainingCredit != 0
                          select c;
            List<XeroApi.Model.CreditNote> creditnotes = queryCN.ToList<XeroApi.Model.CreditNote>();

            System.Console.WriteLine("Saving data in temp tables...");
            foreach (XeroApi.Model.CreditNote creditnote in creditnotes)
            {
                #region query
                String sqlQuery = "INSERT INTO TMP_Invoices ( InvoiceID, InvoiceNumber, Type, Reference"
                                                        + ", AmountDue, AmountPaid, AmountCredited, Url "
                                                        + ", ExternalLinkProviderName, SentToContact, HasAttachments  "
                                                        + ", CurrencyRate "
                                                        + ", ContactID "
                                                        + ", ContactName "
                                                        + ", InvoiceDate "
                                                        + ", DueDate "
                                                        + ", BrandingThemeID"
                                                        + ", Status"
                                                        + ", SubTotal"
                                                        + ", TotalDiscount"
                                                        + ", TotalTax"
                                                        + ", Total"
                                                        + ", CurrencyCode "
                                                        + ",FullyPaidOnDate "
                                                        ;
                // A credit note is written in invoice form: its CreditNoteID becomes InvoiceID,
                // and a remaining credit of 250 becomes an AmountDue of -250. Paid, credited and
                // discount are '0.00', Url, provider and attachments are filled with fixed values,
                // and Date is used for both InvoiceDate and DueDate.
                sqlQuery += ") VALUES ( '" + creditnote.CreditNoteID.ToString() + "'"
                                                        + "," + SQLQuote(creditnote.CreditNoteNumber) + "," + SQLQuote(creditnote.Type) + "," + SQLQuote(creditnote.Reference)
                                                        + "," + SQLQuote(rate * creditnote.RemainingCredit)
                                                        + "," + SQLQuote("0.00")
                                                        + "," + SQLQuote("0.00")
                                                        + "," + SQLQuote("")
                                                        + "," + SQLQuote("")
                                                        + "," + SQLQuote(creditnote.SentToContact)
                                                        + "," + SQLQuote("False")
                                                        + "," + SQLQuote(creditnote.CurrencyRate)
                                                        + "," + SQLQuote(creditnote.Contact.ContactID)
                                                        + "," + SQLQuote(creditnote.Contact.Name)
                                                        + "," + SQLQuote(creditnote.Date)
                                                        + "," + SQLQuote(creditnote.Date)
                                                        + "," + SQLQuote(creditnote.BrandingThemeID)
                                                        + "," + SQLQuote(creditnote.Status)
                                                        + ", " + SQLQuote(rate * creditnote.SubTotal)
                                                        + ", " + SQLQuote("0.00")
                                                        + "," + SQLQuote(rate * creditnote.TotalTax)
                                                        + "," + SQLQuote(rate * creditnote.Total)
                                                        + "," + SQLQuote(creditnote.CurrencyCode)
                                                        + "," + SQLQuote(creditnote.FullyPaidOnDate)
                                                        ;

                sqlQuery += ")";
                #endregion query

                ExecuteQuery(connection, sqlQuery, DatabaseType);
            }
        }

        #endregion Sales Invoices

        #region Currency
        /// <summary>
        /// TMP_Currency holds a code and a description for each currency.
        /// </summary>
        private static void CreateCurrencyTable(string connection, string DatabaseType)
        {
            string sqlQuery = "CREATE TABLE TMP_Currency ( " +
                 "Code                                        VARCHAR(255)    NOT NULL, " +
                 "Description                                 VARCHAR(255)        NULL " +
                 ")";

            ExecuteQuery(connection, sqlQuery, DatabaseType);
        }

        /// <summary>
        /// Downloads the currencies, skips any with an empty Code, and inserts one TMP_Currency row
        /// per currency through ExecuteQuery.
        /// </summary>
        private static void ImportCurency(string connection, string DatabaseType, XeroApi.Repository repository)
        {
            System.Console.WriteLine("Creating temp tables...");
            CreateCurrencyTable(connection, DatabaseType);

            System.Console.WriteLine("Downloading currencies...");
            var queryCurencies = from c in repository.Currencies
                                 where c.Code != ""
                                 select c;
            List<XeroApi.Model.Currency> currencies = queryCurencies.ToList<XeroApi.Model.Currency>();
            System.Console.WriteLine("Saving data in temp tables...");
            foreach (XeroApi.Model.Currency currency in currencies)
            {
                string sqlQuery = "INSERT INTO TMP_Currency ( Code, Description";
                sqlQuery += ") VALUES (" + SQLQuote(currency.Code)
                    + "," + SQLQuote(currency.Description);
                sqlQuery += ")";

                ExecuteQuery(connection, sqlQuery, DatabaseType);
            }
        }

        #endregion Currency

        #region Company
        /// <summary>
        /// Repeats the DatabaseType dispatch of ExecuteQuery inline. Any value other than "1" or
        /// "2" runs nothing and creates no table.
        /// </summary>
        private static void CreateCompanyTable(string connection, string DatabaseType)
        {
            string sqlQuery = "CREATE TABLE TMP_Company ( " +
                 "Code                                        VARCHAR(255)    NOT NULL, " +
                 "Description                                 VARCHAR(255)        NULL " +
                 ")";
            switch (DatabaseType)
            {
                case "2":
                    galvotor.Import.Common.ConnectionMsaccess.ExecuteSQL(connection, sqlQuery);
                    break;
                case "1":
                    galvotor.Import.Common.ConnectionSQLserver.ExecuteSQL(connection, sqlQuery);
                    break;
            }
        }
        /// <summary>
        /// Stores the organisation as a single TMP_Company row, with its ShortCode in Code and its
        /// Name in Description.
        /// </summary>
        private static void ImportCompany(string connection, string DatabaseType, XeroApi.Repository repository)
        {
            System.Console.WriteLine("Creating temp tables...");
            CreateCompanyTable(connection, DatabaseType);

            System.Console.WriteLine("Downloading companies...");
            XeroApi.Model.Organisation currOrg = repository.Organisation;
            System.Console.WriteLine("Saving data in temp tables...");
            string sqlQuery = "INSERT INTO TMP_Company ( Code, Description)  VALUES ( "
                    + SQLQuote(currOrg.ShortCode) + "," + SQLQuote(currOrg.Name)
                + ")";

            ExecuteQuery(connection, sqlQuery, DatabaseType);
        }


        #endregion Company

        #region Common functions
        /// <summary>
        /// Turns any value into a quoted SQL text literal. null becomes ''. Single quotes are
        /// doubled, so O'Neil becomes 'O''Neil'. Numbers and dates are formatted in the invariant
        /// culture before quoting, so 1.5 comes out as '1.5' under any culture.
        /// </summary>
        private static string SQLQuote(object value)
        {
            string strRet = Convert.ToString(value ?? "", System.Globalization.CultureInfo.InvariantCulture);
            return string.Format("'{0}'", strRet.Replace("'", "''"));
        }
        /// <summary>
        /// Sends one statement to the helper matching DatabaseType, passing along the connection
        /// string. Any value other than "1" or "2" runs nothing and raises no error.
        /// </summary>
        private static void ExecuteQuery(string connectionString, string SQLSel, string DatabaseType)
        {
            switch (DatabaseType)
            {
                case "2":
                    galvotor.Import.Common.ConnectionMsaccess.ExecuteSQL(connectionString, SQLSel);
                    break;
                case "1":
                    galvotor.Import.Common.ConnectionSQLserver.ExecuteSQL(connectionString, SQLSel);
                    break;
            }

        }

        /// <summary>
        /// Runs one statement on a connection that the caller opened and owns. It leaves the
        /// connection open, and any value other than "1" or "2" runs nothing.
        /// </summary>
        private static void ExecuteQueryConn(System.Data.Common.DbConnection conn, string DatabaseType, string SQLSel)
        {
            switch (DatabaseType)
            {
                case "2":
                    galvotor.Import.Common.ConnectionMsaccess.ExecuteSQLConn(conn, SQLSel);
                    break;
                case "1":
                    galvotor.Import.Common.ConnectionSQLserver.ExecuteSQLConn(conn, SQLSel);
                    break;
            }

        }

        #endregion Common function
    }
}
