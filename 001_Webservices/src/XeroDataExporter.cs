/*
 * Exports data from a Xero organisation into a relational database, driven by one XML request.
 * RunFromXml reads the credentials and run settings from the request, builds one Xero repository,
 * and picks a single export path by the NodeMatchType value: currencies, contacts with addresses
 * and aged balances, invoices with credit notes, or the organisation row. Each path first deletes
 * the rows it owns and then inserts fresh rows. It builds SQL text from table fragments and values
 * quoted by GetDBValForSQLSERVER, and runs that SQL through OleDb or SqlClient according to the
 * RunConfig value. Errors are caught and returned in a MessageNotice rather than thrown.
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

/// <summary>
/// Stateless: every member is static and all data moves through parameters, so separate calls share
/// no fields.
/// </summary>
internal sealed class XeroDataExporter
{
    /// <summary>
    /// Returns a MessageNotice as the IReport result. Its Severity is ok when the chosen export
    /// finished, even if no NodeMatchType branch matched, and error with the full exception text
    /// when the repository or an export threw.
    /// </summary>
    public static IReport RunFromXml(XmlDocument xmlRequest)
    {
        // Starts as an error notice, and only a clean run through the try block switches it to ok.
        MessageNotice response = new MessageNotice(NoticeKind.error, "");
        string strNodePrefix = StringTable.GetString(-1103055479);
        string strNodeMatchType = "";
        string strRunConfig = "";
        string strRunType = String.Empty;

        string strXeroConsumerKey = String.Empty;
        string strXeroConsumerSecret = String.Empty;
        string strXeroPrivateKey = String.Empty;

        //node container
        strRunType = xmlRequest.SelectSingleNode(strNodePrefix + "RunType").FirstChild.Value;
        // These reads, like the RunType read above, sit outside the try, so a missing node or an
        // element with no child text throws straight to the caller instead of becoming an error
        // notice.
        strXeroConsumerKey = xmlRequest.SelectSingleNode(strNodePrefix + "XeroConsumerKey").FirstChild.Value;
        strXeroConsumerSecret = xmlRequest.SelectSingleNode(strNodePrefix + "XeroConsumerSecret").FirstChild.Value;
        strXeroPrivateKey = xmlRequest.SelectSingleNode(strNodePrefix + "XeroPrivateKey").FirstChild.Value;
        strNodeMatchType = xmlRequest.SelectSingleNode(strNodePrefix + "NodeMatchType").FirstChild.Value;
        strRunConfig = xmlRequest.SelectSingleNode(strNodePrefix + "RunConfig").FirstChild.Value;

        try
        {
            response.Text = "Calling GetConfigData";
            // One repository is built from the three credentials and handed to whichever export
            // runs, so all Xero reads in a request use the same session.
            var repositoryConn = XeroRepositoryFactory.CreateRepository(strXeroConsumerKey, strXeroConsumerSecret, strXeroPrivateKey);
            response.Text = "end GetConfigData";

            // RunType is passed on as the connection string (pConnectInfo) and RunConfig as the
            // driver choice, "odbc" or "sqlserver". The "odbc" match type selects the currency
            // export.
            if (strNodeMatchType == "odbc")
            {
                ExportCurrencies(strRunType, strRunConfig, repositoryConn);
            }
            else if (strNodeMatchType == StringTable.GetString(-1103055638) || strNodeMatchType == StringTable.GetString(-1103055646))
            {
                GetSQLSERVERContacts(strRunType, strRunConfig, repositoryConn);
            }
            else if (strNodeMatchType == StringTable.GetString(-1103055718) || strNodeMatchType == StringTable.GetString(-1103055726))
            {
                ExportInvoices(strRunType, strRunConfig, repositoryConn);
            }
            else if (strNodeMatchType == StringTable.GetString(-1103055733))
            {
                ExportOrganisation(strRunType, strRunConfig, repositoryConn);
            }

            // Reached whether or not any branch matched, so an unknown match type still reports ok
            // with no work done.
            response.Text = "";
            response.Severity = NoticeKind.ok;
        }
        catch (Exception ex)
        {
            // Replaces any progress text with the whole exception, stack trace included.
            response.Text = ex.ToString();
            response.Severity = NoticeKind.error;
        }

        return response;
    }

    /// <summary>
    /// Runs one fixed statement from the string table on the shared connection of the contact
    /// export.
    /// </summary>
    static void DeleteContactRows(DbConnection conn, string pRunConfig)
    {
        SQLSERVERDML(conn, pRunConfig, StringTable.GetString(-1103055036));
    }

    static void DeleteAddresses(DbConnection conn, string pRunConfig)
    {
        SQLSERVERDML(conn, pRunConfig, StringTable.GetString(-1103066765));
    }

    /// <summary>
    /// Uses one connection for the whole run. It clears the three contact tables, inserts every
    /// customer or supplier with its addresses, then makes a second pass to load aged balances. The
    /// connection is always closed and disposed in finally, even when an export step throws.
    /// </summary>
    static void GetSQLSERVERContacts(string pConnectInfo, string pRunConfig, Repository repository)
    {
        DbConnection conn = null;
        int ctr = 0;

        // The same RunConfig value that picks the connection type later picks the command runner
        // in SQLSERVERDML, so the two always match.
        if (pRunConfig == "odbc")
        {
            conn = new OleDbConnection(pConnectInfo);
        }
        else if (pRunConfig == "sqlserver")
        {
            conn = new SqlConnection(pConnectInfo);
        }

        conn.Open();

        try
        {
            Console.Write(StringTable.GetString(-1103067037));
            Console.Write(StringTable.GetString(-1103067123));

            // Clears the tables in a fixed order, contact rows first, then addresses, then
            // contacts, before any insert, so each run replaces the earlier export instead of
            // adding to it.
            DeleteContactRows(conn, pRunConfig);

            Console.Write(StringTable.GetString(-1103067086));

            DeleteAddresses(conn, pRunConfig);

            Console.Write(StringTable.GetString(-1103066918));

            DeleteContacts(conn, pRunConfig);

            Console.WriteLine(StringTable.GetString(-1103066944));
            Console.WriteLine(StringTable.GetString(-1103066884));

            // Only contacts flagged as customer or supplier are exported. ToList loads them once
            // so both passes walk the same list and Count is fixed for the progress output.
            var contacts = repository.Contacts.Where(p => p.IsCustomer == true || p.IsSupplier == true).ToList();

            Console.WriteLine(StringTable.GetString(-1103066979));

            // Pass one writes every contact row and its addresses before any balance report runs.
            foreach (Contact contact in contacts)
            {
                ctr = ctr + 1;
                Console.Write(StringTable.GetString(-1103066949), ctr, contacts.Count, contact.IsCustomer, contact.IsSupplier);
                Console.Write(StringTable.GetString(-1103067123));

                InsertContact(conn, pRunConfig, contact);

                Console.Write(StringTable.GetString(-1103066284));
                Console.Write(StringTable.GetString(-1103066304));

                // A contact with no addresses gets only its contact row.
                foreach (Address address in contact.Addresses)
                {
                    Console.Write(StringTable.GetString(-1103059820));
                    InsertAddress(conn, pRunConfig, contact, address);
                }

                Console.WriteLine(string.Empty);
            }

            ctr = 0;

            // Pass two runs the aged reports, which call Xero once per nonzero balance.
            foreach (Contact contact in contacts)
            {
                ctr = ctr + 1;
                DateTime started = DateTime.UtcNow;
                Console.Write(StringTable.GetString(-1103066256), ctr, contact.Name, contact.IsCustomer, contact.IsSupplier);
                Console.Write(StringTable.GetString(-1103066320));

                ExportContactBalances(conn, pRunConfig, repository, contact);

                Console.Write(StringTable.GetString(-1103066331));
                Console.WriteLine(string.Empty);

                // Pads each contact to at least one second. For example, 300 ms of work gives
                // Thread.Sleep(700); work taking 1000 ms or more adds no wait.
                double elapsed = DateTime.UtcNow.Subtract(started).TotalMilliseconds;
                if (elapsed < 1000d)
                {
                    Thread.Sleep(1000 - (int)elapsed);
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(StringTable.GetString(-1103066159));
            Console.WriteLine(ex.ToString());

            // Logs to the console and rethrows, so RunFromXml still catches the failure and
            // reports it.
            throw ex;
        }
        finally
        {
            // Runs on success and failure alike.
            conn.Close();
            conn.Dispose();
        }
    }

    /// <summary>
    /// Runs a receivables report for customers and a payables report for suppliers, and only when
    /// that side's outstanding amount is nonzero. A contact that is both can get two reports. A
    /// contact with null Balances gets none.
    /// </summary>
    static void ExportContactBalances(DbConnection conn, string pRunConfig, Repository repository, Contact contact)
    {
        if (contact.Balances != null)
        {
            if (contact.IsCustomer)
            {
                if (contact.Balances.AccountsReceivable.Outstanding != 0)
                {
                    RunAgedReport(conn, pRunConfig, repository, contact, contact.Balances.AccountsReceivable, new AgedReceivablesByContactReport(contact.ContactID, null, null, null));
                }
            }

            if (contact.IsSupplier)
            {
                if (contact.Balances.AccountsPayable.Outstanding != 0)
                {
                    RunAgedReport(conn, pRunConfig, repository, contact, contact.Balances.AccountsPayable, new AgedPayablesByContactReport(contact.ContactID, null, null, null));
                }
            }
        }
    }

    /// <summary>
    /// Calls Xero for one aged report and stores its rows, with up to five attempts. A successful
    /// attempt breaks out of the loop. A failure is retried only when its HRESULT equals the tested
    /// code.
    /// </summary>
    static void RunAgedReport(DbConnection conn, string pRunConfig, Repository repository, Contact contact, AccountBase account, DynamicReportBase agedReport)
    {
        for (int attempt = 0; attempt < 5; attempt++)
        {
            try
            {
                Console.Write(StringTable.GetString(-1103059820));
                Report report = repository.Reports.RunDynamicReport(agedReport);
                Console.Write(StringTable.GetString(-1103066163));
                InsertAgedReportRows(conn, pRunConfig, contact, report);
                Console.Write(StringTable.GetString(-1103057515));
            }
            catch (Exception ex)
            {
                Console.WriteLine(StringTable.GetString(-1103066159));
                Console.WriteLine(ex.ToString());

                // Attempts 0 to 3 with the matching HRESULT wait one second and try again. Attempt
                // 4, or any other error, rethrows. So there are at most five report calls, and up
                // to four seconds of waiting.
                if (Marshal.GetHRForException(ex) == -2146233088 && attempt < 4)
                {
                    Thread.Sleep(1000);
                }
                else
                {
                    throw ex;
                }
                continue;
            }
            // Reached only after an attempt that did not throw.
            break;
        }
    }

    /// <summary>
    /// Checks the header row of an aged report and turns each detail row into one INSERT. The
    /// header's total cell count, 8, 9 or 13, decides how the amount cells map onto a fixed set of
    /// columns. An unexpected header or an unknown count is logged to a file and thrown as
    /// InvalidOperationException. A null report stores nothing.
    /// </summary>
    static void InsertAgedReportRows(DbConnection conn, string pRunConfig, Contact contact, Report report)
    {
        string strInsert;
        int cellCount;
        string strUnexpected, strCurrency;
        List<string> headers;
        FileLogger logger;
        // The trailing null entry makes Array.IndexOf match header cells whose Value is null, so
        // those cells are never added to headers.
        string[] ignoredHeaders = new string[]
        {
            StringTable.GetString(-1103059973),
            StringTable.GetString(-1103066171),
            StringTable.GetString(-1103066122),
            StringTable.GetString(-1103066143),
            StringTable.GetString(-1103066211),
            StringTable.GetString(-1103066232),
            StringTable.GetString(-1103066181),
            StringTable.GetString(-1103066191),
            null
        };
        headers = new List<string>();
        cellCount = 0;
        strUnexpected = string.Empty;
        strCurrency = string.Empty;
        string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        // A new file logger is opened on each call in the application base directory. It is closed
        // before each throw and again at the end.
        logger = new FileLogger(true, baseDirectory, StringTable.GetString(-1103055594));

        if (report != null)
        {
            foreach (ReportRow row in report.Rows)
            {
                // cellCount and headers build up over every header row, so a second header row
                // would add to the first one's counts.
                if (row.RowType == StringTable.GetString(-1103066207))
                {
                    foreach (ReportCell cell in row.Cells)
                    {
                        if (Array.IndexOf(ignoredHeaders, cell.Value) < 0)
                        {
                            headers.Add(cell.Value);
                        }
                        // Counts every header cell, ignored ones included. This total chooses the
                        // column layout below.
                        cellCount++;
                    }

                    if (headers.Count > 0)
                    {
                        foreach (string header in headers)
                        {
                            // A header is unexpected only when its start matches none of the four
                            // prefixes. All such headers are joined into strUnexpected.
                            if (header.Substring(0, 3) != StringTable.GetString(-1103066181)
                                && header.Substring(0, 5) != StringTable.GetString(-1103066143)
                                && header.Substring(0, 4) != StringTable.GetString(-1103066211)
                                && header.Substring(0, 8) != StringTable.GetString(-1103066232))
                            {
                                strUnexpected += header;
                            }

                            // With nine header cells, the currency code is taken as the last three
                            // characters of the header that starts with the tested prefix. The
                            // 9-cell layout below then uses that code.
                            if (cellCount == 9 && header.Substring(0, 5) == StringTable.GetString(-1103066143))
                            {
                                strCurrency = header.Substring(header.Length - 3);
                            }
                        }
                    }
                }

                // Checked after every row, so the first header row with an unexpected heading
                // stops the export before any detail row is inserted.
                if (strUnexpected.Length > 0)
                {
                    logger.WriteEntry(StringTable.GetString(-1103066542), StringTable.GetString(-1103066521) + strUnexpected);
                    logger.Close();
                    throw new InvalidOperationException(StringTable.GetString(-1103066624) + strUnexpected);
                }

                // Detail rows are read only from rows of the matched section type that have child
                // rows.
                if (row.RowType == StringTable.GetString(-1103066372) && row.Rows != null)
                {
                    foreach (ReportRow detailRow in row.Rows)
                    {
                        Console.Write(StringTable.GetString(-1103059820));

                        // Only child rows of this one type are inserted. Other child rows only
                        // print a progress mark.
                        if (detailRow.RowType == StringTable.GetString(-1103066386))
                        {
                            strInsert = StringTable.GetString(-1103066396);
                            strInsert += StringTable.GetString(-1103065612);
                            // The first value comes from the first attribute of cell 0, and the
                            // next five values are cells 0 to 4.
                            strInsert += GetDBValForSQLSERVER(detailRow.Cells[0].Attributes[0].Value);
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[0].Value);
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[1].Value);
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[2].Value);
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[3].Value);
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[4].Value);

                            // Every layout adds exactly eight values, so each INSERT has the same
                            // shape: 1 attribute value + 5 cells + 8 layout values + 3
                            // contact/report values = 17 values. The 8-cell layout puts empty
                            // strings between cells 5 to 7 and two more at the end. The 13-cell
                            // layout copies cells 5 to 12. The 9-cell layout puts the currency
                            // code before each of cells 5 to 8.
                            if (cellCount == 8)
                            {
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(string.Empty);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[5].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(string.Empty);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[6].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(string.Empty);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[7].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(string.Empty);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(string.Empty);
                            }
                            else if (cellCount == 13)
                            {
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[5].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[6].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[7].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[8].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[9].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[10].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[11].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[12].Value);
                            }
                            else if (cellCount == 9)
                            {
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strCurrency);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[5].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strCurrency);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[6].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strCurrency);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[7].Value);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strCurrency);
                                strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(detailRow.Cells[8].Value);
                            }
                            else
                            {
                                // Any other header count is logged with the count, the log is
                                // closed, and the export stops.
                                logger.WriteEntry(StringTable.GetString(-1103066542), StringTable.GetString(-1103065699) + cellCount);
                                logger.Close();
                                throw new InvalidOperationException(StringTable.GetString(-1103065699) + cellCount);
                            }

                            // The contact's ID and name and the report type are added to every
                            // row, so rows from receivables and payables reports can be told
                            // apart.
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.ContactID);
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.Name);
                            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(report.ReportType);
                            strInsert += StringTable.GetString(-1103060480);

                            SQLSERVERDML(conn, pRunConfig, strInsert);
                        }
                    }
                }
            }
        }

        // Closes the log on the normal path, including when the report is null.
        logger.Close();
    }

    /// <summary>
    /// Builds one contact INSERT. It flattens two phone types, the first contact group,
    /// batch-payment bank details, payment-term due days and the two outstanding balances into
    /// scalar values.
    /// </summary>
    static void InsertContact(DbConnection conn, string pRunConfig, Contact contact)
    {
        string strInsert;
        string strPhone1 = string.Empty;
        string strPhone2 = string.Empty;
        string strGroupName = string.Empty;
        string strBankAccountNumber = string.Empty;
        string strBankAccountName = string.Empty;
        int salesDueDay = 0;
        int billsDueDay = 0;

        // A phone becomes country code, area code and number joined by a separator and trimmed.
        // When several phones share a type, the last one wins. A type that is missing stays empty.
        foreach (Phone phone in contact.Phones)
        {
            if (phone.PhoneType == StringTable.GetString(-1103065692))
            {
                strPhone1 = (phone.PhoneCountryCode + StringTable.GetString(-1103057515) + phone.PhoneAreaCode + StringTable.GetString(-1103057515) + phone.PhoneNumber).Trim();
            }

            if (phone.PhoneType == StringTable.GetString(-1103066026))
            {
                strPhone2 = (phone.PhoneCountryCode + StringTable.GetString(-1103057515) + phone.PhoneAreaCode + StringTable.GetString(-1103057515) + phone.PhoneNumber).Trim();
            }
        }

        // Only the first contact group is kept. With no groups the value is empty.
        foreach (ContactGroup group in contact.ContactGroups)
        {
            strGroupName = group.Name;
            break;
        }

        if (contact.BatchPayments != null)
        {
            strBankAccountNumber = contact.BatchPayments.BankAccountNumber;
            strBankAccountName = contact.BatchPayments.BankAccountName;
        }

        // A due day stays 0 when the payment terms or that side of them are null.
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

        strInsert = StringTable.GetString(-1103066036);
        strInsert += StringTable.GetString(-1103066072);
        // ContactID, IsSupplier, IsCustomer and the two due days are added with their ToString
        // text rather than through GetDBValForSQLSERVER. They get no quote wrapping or apostrophe
        // doubling from it.
        strInsert = strInsert + StringTable.GetString(-1103065117) + contact.ContactID + StringTable.GetString(-1103065199) + GetDBValForSQLSERVER(contact.ContactNumber)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strBankAccountNumber)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.ContactStatus);
        strInsert = strInsert
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.Name)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.FirstName)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.LastName)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.EmailAddress)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.SkypeUserName)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.ContactNumber)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.BankAccountDetails)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.TaxNumber)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.AccountsReceivableTaxType)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.AccountsPayableTaxType)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strBankAccountName)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strPhone1)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strPhone2)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(strGroupName)
            + StringTable.GetString(-1103065202) + contact.IsSupplier.ToString()
            + StringTable.GetString(-1103065209) + contact.IsCustomer.ToString()
            + StringTable.GetString(-1103065199) + GetDBValForSQLSERVER(contact.DefaultCurrency)
            + StringTable.GetString(-1103065202) + salesDueDay
            + StringTable.GetString(-1103065209) + billsDueDay
            + StringTable.GetString(-1103065155);

        // With no Balances, both balance columns get the same placeholder value from the string
        // table instead of amounts.
        if (contact.Balances != null)
        {
            strInsert = strInsert + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.Balances.AccountsReceivable.Outstanding)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(contact.Balances.AccountsPayable.Outstanding);
        }
        else
        {
            strInsert = strInsert + StringTable.GetString(-1103065163) + GetDBValForSQLSERVER(StringTable.GetString(-1103065182))
                + StringTable.GetString(-1103065163) + GetDBValForSQLSERVER(StringTable.GetString(-1103065182));
        }

        strInsert += StringTable.GetString(-1103060480);

        SQLSERVERDML(conn, pRunConfig, strInsert);
    }

    /// <summary>
    /// Adds one row per address, keyed by the contact's ID. That ID is added without
    /// GetDBValForSQLSERVER, as in InsertContact.
    /// </summary>
    static void InsertAddress(DbConnection conn, string pRunConfig, Contact contact, Address address)
    {
        string strInsert = StringTable.GetString(-1103065511);
        strInsert = strInsert + StringTable.GetString(-1103065117) + contact.ContactID + StringTable.GetString(-1103065199) + GetDBValForSQLSERVER(address.AddressType)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.AddressLine1)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.AddressLine2)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.AddressLine3)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.City)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.Region)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.PostalCode)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.Country)
            + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(address.AttentionTo);
        strInsert += StringTable.GetString(-1103060480);

        SQLSERVERDML(conn, pRunConfig, strInsert);
    }

    /// <summary>
    /// Runs last of the three deletes in GetSQLSERVERContacts.
    /// </summary>
    static void DeleteContacts(DbConnection conn, string pRunConfig)
    {
        SQLSERVERDML(conn, pRunConfig, StringTable.GetString(-1103065393));
    }

    /// <summary>
    /// This overload takes the SQL in the middle, (connection string, SQL, run config). The
    /// DbConnection overload takes it last.
    /// </summary>
    static void SQLSERVERDeleteInvoices(string pConnectInfo, string pRunConfig)
    {
        SQLSERVERDML(pConnectInfo, StringTable.GetString(-1103068738), pRunConfig);
    }

    /// <summary>
    /// Replaces the invoice table contents with open invoices and open credit notes. Both kinds use
    /// the same insert prefix and the same column order. Credit notes are stored with negative
    /// amounts, so summing a column nets credits against invoices.
    /// </summary>
    static void ExportInvoices(string pConnectInfo, string pRunConfig, Repository repository)
    {
        // Multiplies the credit-note totals so they are stored negated. For example, a Total of
        // 12.50 is written as '-12.50'.
        int sign = -1;

        Console.WriteLine(StringTable.GetString(-1103067037));

        SQLSERVERDeleteInvoices(pConnectInfo, pRunConfig);

        Console.WriteLine(StringTable.GetString(-1103068221));

        // Only invoices with a nonzero AmountDue are loaded. Fully paid ones are skipped.
        var invoices = repository.Invoices.Where(p => p.AmountDue != 0).ToList();

        Console.WriteLine(StringTable.GetString(-1103068179));

        foreach (Invoice invoice in invoices)
        {
            string strInvoice = StringTable.GetString(-1103068287);
            strInvoice += StringTable.GetString(-1103068548);
            // InvoiceID and HasAttachments are added as raw text. Every other field goes through
            // GetDBValForSQLSERVER, so dates and decimals use invariant-culture text.
            strInvoice = strInvoice + StringTable.GetString(-1103067808) + invoice.InvoiceID + StringTable.GetString(-1103065199) + GetDBValForSQLSERVER(invoice.InvoiceNumber)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Type)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Reference);
            strInvoice = strInvoice
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.AmountDue)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.AmountPaid)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.AmountCredited)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Url)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.ExternalLinkProviderName)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.SentToContact)
                + StringTable.GetString(-1103065202) + invoice.HasAttachments
                + StringTable.GetString(-1103065199) + GetDBValForSQLSERVER(invoice.CurrencyRate)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Contact.ContactID)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Contact.Name)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Date)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.DueDate)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.BrandingThemeID)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Status)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.SubTotal)
                + StringTable.GetString(-1103065163) + GetDBValForSQLSERVER(invoice.TotalDiscount)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.TotalTax)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.Total)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.CurrencyCode)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(invoice.FullyPaidOnDate);
            strInvoice += StringTable.GetString(-1103060480);

            SQLSERVERDML(pConnectInfo, strInvoice, pRunConfig);
        }

        Console.WriteLine(StringTable.GetString(-1103067881));

        // Only credit notes with remaining credit are loaded, mirroring the AmountDue filter on
        // invoices.
        var creditNotes = repository.CreditNotes.Where(p => p.RemainingCredit != 0).ToList();

        Console.WriteLine(StringTable.GetString(-1103068179));

        foreach (CreditNote creditNote in creditNotes)
        {
            string strCreditNote = StringTable.GetString(-1103068287);
            strCreditNote += StringTable.GetString(-1103067851);
            strCreditNote = strCreditNote + StringTable.GetString(-1103067808) + creditNote.CreditNoteID + StringTable.GetString(-1103065199) + GetDBValForSQLSERVER(creditNote.CreditNoteNumber)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.Type)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.Reference);
            // Matches the invoice column order position by position. Remaining credit takes the
            // amount-due slot, negated. The paid and credited slots get the placeholder value, and
            // the two link slots are empty. The credit note Date fills both date slots, because a
            // credit note has no due date here.
            strCreditNote = strCreditNote
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(-1 * creditNote.RemainingCredit)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(StringTable.GetString(-1103065182))
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(StringTable.GetString(-1103065182))
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(string.Empty)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(string.Empty)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.SentToContact)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(StringTable.GetString(-1103067944))
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.CurrencyRate)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.Contact.ContactID)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.Contact.Name)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.Date)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.Date)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.BrandingThemeID)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.Status)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(sign * creditNote.SubTotal)
                + StringTable.GetString(-1103065163) + GetDBValForSQLSERVER(StringTable.GetString(-1103065182))
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(sign * creditNote.TotalTax)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(sign * creditNote.Total)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.CurrencyCode)
                + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(creditNote.FullyPaidOnDate);
            strCreditNote += StringTable.GetString(-1103060480);

            SQLSERVERDML(pConnectInfo, strCreditNote, pRunConfig);
        }
    }

    /// <summary>
    /// Uses the same (connection string, SQL, run config) argument order as
    /// SQLSERVERDeleteInvoices.
    /// </summary>
    static void SQLSERVERDeleteCurrencies(string pConnectInfo, string pRunConfig)
    {
        SQLSERVERDML(pConnectInfo, StringTable.GetString(-1103067948), pRunConfig);
    }

    /// <summary>
    /// Replaces the currency table with one code and description row per Xero currency.
    /// </summary>
    static void ExportCurrencies(string pConnectInfo, string pRunConfig, Repository repository)
    {
        Console.WriteLine(StringTable.GetString(-1103067037));

        SQLSERVERDeleteCurrencies(pConnectInfo, pRunConfig);

        Console.WriteLine(StringTable.GetString(-1103067289));

        // Drops currencies whose Code is empty text.
        var currencies = repository.Currencies.Where(p => p.Code != "").ToList();

        Console.WriteLine(StringTable.GetString(-1103068179));

        foreach (Currency c in currencies)
        {
            string strInsert = StringTable.GetString(-1103067385);
            strInsert = strInsert + StringTable.GetString(-1103065612) + GetDBValForSQLSERVER(c.Code) + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(c.Description);
            strInsert += StringTable.GetString(-1103060480);

            SQLSERVERDML(pConnectInfo, strInsert, pRunConfig);
        }
    }

    /// <summary>
    /// Chooses the runner inline with the same odbc/sqlserver test as SQLSERVERDML. Any other
    /// RunConfig runs nothing.
    /// </summary>
    static void SQLSERVERDeleteConfigs(string pConnectInfo, string pRunConfig)
    {
        string SQL = StringTable.GetString(-1103067190);

        if (pRunConfig == "odbc")
        {
            OleDbCommandRunner.ExecuteNonQueryWithLogging(pConnectInfo, SQL);
        }
        else if (pRunConfig == "sqlserver")
        {
            SqlCommandRunner.ExecuteNonQueryWithLogging(pConnectInfo, SQL);
        }
    }

    /// <summary>
    /// Clears the configuration table and writes a single row with the organisation's short code
    /// and name.
    /// </summary>
    static void ExportOrganisation(string pConnectInfo, string pRunConfig, Repository repository)
    {
        Console.WriteLine(StringTable.GetString(-1103067037));

        SQLSERVERDeleteConfigs(pConnectInfo, pRunConfig);

        Console.WriteLine(StringTable.GetString(-1103067548));

        Organisation myOrg = repository.Organisation;

        Console.WriteLine(StringTable.GetString(-1103068179));

        // Only the organisation's ShortCode and Name are stored.
        string strOrgName = StringTable.GetString(-1103067641) + GetDBValForSQLSERVER(myOrg.ShortCode) + StringTable.GetString(-1103065627) + GetDBValForSQLSERVER(myOrg.Name) + StringTable.GetString(-1103060480);

        SQLSERVERDML(pConnectInfo, strOrgName, pRunConfig);
    }

    /// <summary>
    /// Converts any value to a single-quoted SQL literal. Null becomes '' and apostrophes are
    /// doubled. Invariant culture keeps numbers and dates independent of the server locale. For
    /// example, O'Neil becomes 'O''Neil' and 1234.5m becomes '1234.5'.
    /// </summary>
    static string GetDBValForSQLSERVER(object val)
    {
        string s = Convert.ToString(val ?? string.Empty, CultureInfo.InvariantCulture);
        // The inner ToString(CultureInfo) on a string returns the same text. The quoting comes
        // from Replace and the format.
        return string.Format("'{0}'", s.Replace("'", "''").ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Runs one statement on a connection the runner opens from the connection string. An
    /// unrecognised RunConfig runs nothing and raises no error.
    /// </summary>
    static void SQLSERVERDML(string pConnectInfo, string SQL, string pRunConfig)
    {
        if (pRunConfig == "odbc")
        {
            OleDbCommandRunner.ExecuteNonQueryWithLogging(pConnectInfo, SQL);
        }
        else if (pRunConfig == "sqlserver")
        {
            SqlCommandRunner.ExecuteNonQueryWithLogging(pConnectInfo, SQL);
        }
    }

    /// <summary>
    /// Runs one statement on a connection the caller has already opened. The argument order is
    /// (connection, run config, SQL), unlike the string overload, so mixing them up passes the SQL
    /// as the wrong argument.
    /// </summary>
    static void SQLSERVERDML(DbConnection conn, string pRunConfig, string SQL)
    {
        if (pRunConfig == "odbc")
        {
            OleDbCommandRunner.ExecuteNonQueryOnConnection(conn, SQL);
        }
        else if (pRunConfig == "sqlserver")
        {
            SqlCommandRunner.ExecuteNonQueryOnConnection(conn, SQL);
        }
    }
}
