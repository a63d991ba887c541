/*
 * Copies records from a remote SOAP query service into TMP_ staging tables in either an OLE DB
 * (Access) or a SQL Server database, driven by an XML invoke request. ImportDataFinancialForce
 * reads the connection string, credentials, endpoint and an optional filter from the request, then
 * dispatches on importidx to one of the Import_ methods. Each of those opens the database
 * connection, creates its TMP table, calls login to fill the static client and session header,
 * pages through query and queryMore results, and writes every record as an INSERT built from
 * GetFieldValue and SQLQuote. The client, header and endpoint are static and shared by every
 * instance, so login must run before any query, and logout ends whichever session was opened last.
 * Failures climb back to the invoke method, which returns them as an error response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

namespace galvotor.Import.Financial_Force
{
    /// <summary>
    /// Instances hold no state of their own. The importer objects created in the dispatcher only
    /// give access to the instance Import_ methods and logout. All session data lives in the static
    /// fields below, which every instance reads and writes.
    /// </summary>
    class IM_FinancialForce
    {
        private static Digipoort.SforceService.SoapClient loginClient;
        /// <summary>
        /// Service client bound to the serverUrl returned by the most recent login. query,
        /// queryMore and logout all go through it, so it must be set by login before any of them is
        /// called.
        /// </summary>
        private static Digipoort.SforceService.SoapClient client;
        /// <summary>
        /// Carries the session id from the most recent login. It is passed on every call made
        /// through client, so client and header always belong to the same login.
        /// </summary>
        private static Digipoort.SforceService.SessionHeader header;
        /// <summary>
        /// Address built from the login result's serverUrl; login creates client from it.
        /// </summary>
        private static EndpointAddress endpoint;

        /// <summary>
        /// Returns a response whose result is ok only when the selected import returned without
        /// throwing. Any exception, whether from reading the request, logging in, querying or
        /// writing to the database, is turned into an error response that carries the full
        /// exception text.
        /// </summary>
        public static galvotor.Digipoort.IProgramInvokeResponse ImportDataFinancialForce(System.Xml.XmlDocument request)
        {
            // Starts out as an error, so any path that does not reach the success assignments
            // still reports failure.
            galvotor.Digipoort.IProgramInvokeResponse response = new galvotor.Digipoort.ProgramInvokeResponse(galvotor.Digipoort.ProgramInvokeResultType.error, "Unexpected error");

            //	Initialize variables
            try
            {
                // Every request value is read from a child element under this path, for example
                // invoke/ImportData_FinancialForceRequest/connection. If an element or its text
                // child is absent, SelectSingleNode or FirstChild yields null and the dereference
                // throws. The catch below then returns that exception as an error response.
                string invokePath = "invoke/ImportData_FinancialForceRequest";

                //	Check if all required elements are there
                string connection = request.SelectSingleNode(invokePath + "/connection").FirstChild.Value;
                string _importidx = request.SelectSingleNode(invokePath + "/importidx").FirstChild.Value;
                // Picks the database driver for all later steps: "1" selects SQL Server and "2"
                // selects OLE DB (Access). The same value decides the connection class in the
                // Import_ methods and the helper used in ExecuteQueryConn.
                string DatabaseType = request.SelectSingleNode(invokePath + "/databasetype").FirstChild.Value;

                //Login with user credentials
                string _username = request.SelectSingleNode(invokePath + "/_username").FirstChild.Value;
                string _password = request.SelectSingleNode(invokePath + "/_password").FirstChild.Value;
                // login sends the password and the security token to the service as one string,
                // with the token appended after the password.
                string _securityToken = request.SelectSingleNode(invokePath + "/_securityToken").FirstChild.Value;
                // The address used only for logging in. The address used for queries comes back in
                // the login result.
                string endPoint = request.SelectSingleNode(invokePath + "/endPoint").FirstChild.Value;
                string _ImportWhereCondition;
                System.Xml.XmlNode node = request.SelectSingleNode(invokePath + "/ImportWhereCondition");
                // A self-closing empty element stands for "no filter" and becomes the empty
                // string, which makes the Import_ methods leave out the WHERE clause. Otherwise
                // the element's text is later appended after WHERE exactly as received.
                if(node.OuterXml == "<ImportWhereCondition />")
                    _ImportWhereCondition = "" ;
                else
                    _ImportWhereCondition = node.FirstChild.Value;

                //Initialize result handler
                response.resultMessage = "Cannot import data";

                //Starts the requested import
                switch (_importidx)
                {
                  // importidx selects which object type is imported. Each case builds a fresh
                  // importer, but every importer uses the same static session fields.
                  case "2":
                        {
                            //Import IM 2 c2g__codaInvoice__c
                            galvotor.Import.Financial_Force.IM_FinancialForce  importer;
                            importer = new galvotor.Import.Financial_Force.IM_FinancialForce();
                            importer.Import_c2g__codaInvoice__c(connection,DatabaseType,_username, _password, _securityToken, endPoint, _ImportWhereCondition);
                            break;
                        }
                    case "6":
                        {
                            //Import IM 6 Accounts also used for Import IM 7 Suppliers
                            galvotor.Import.Financial_Force.IM_FinancialForce importer;
                            importer = new galvotor.Import.Financial_Force.IM_FinancialForce();
                            // The "CRED" suffix names the staging table TMP_AccountCRED. This
                            // keeps these rows apart from the plain TMP_Account table that case
                            // "9" fills.
                            importer.Import_Accounts(connection, DatabaseType, _username, _password, _securityToken, endPoint, _ImportWhereCondition, "CRED");
                            break;
                        }
                    case "9":
                        {
                            //Import IM 9 Debtors
                            galvotor.Import.Financial_Force.IM_FinancialForce  importer;
                            importer = new galvotor.Import.Financial_Force.IM_FinancialForce();
                            // With an empty suffix, the rows go into TMP_Account.
                            importer.Import_Accounts(connection, DatabaseType, _username, _password, _securityToken, endPoint, _ImportWhereCondition,"");
                            break;
                        }
                    case "8":
                        {
                            //Import IM 8 c2g__codaPurchaseInvoice__c
                            galvotor.Import.Financial_Force.IM_FinancialForce  importer;
                            importer = new galvotor.Import.Financial_Force.IM_FinancialForce();
                            importer.Import_c2g__codaPurchaseInvoice__c(connection,DatabaseType,_username, _password, _securityToken, endPoint, _ImportWhereCondition);
                            break;
                        }
                    case "11":
                        {
                            //Import IM 11 c2g__codaCreditNote__c
                            galvotor.Import.Financial_Force.IM_FinancialForce  importer;
                            importer = new galvotor.Import.Financial_Force.IM_FinancialForce();
                            importer.Import_c2g__codaInvoice__c(connection, DatabaseType, _username, _password, _securityToken, endPoint, _ImportWhereCondition);
                            break;
                        }
                    case "34":
                        {
                            //Import IM 34 c2g__codaCompany__c
                            galvotor.Import.Financial_Force.IM_FinancialForce importer;
                            importer = new galvotor.Import.Financial_Force.IM_FinancialForce();
                            // This call passes no filter, so the company import always fetches
                            // every company row.
                            importer.Import_c2g__codaCompany__c(connection, DatabaseType, _username, _password, _securityToken, endPoint);
                            break;
                        }
                    }
                // Reached only when the chosen import returned without throwing.
                response.resultMessage = "Data imported succesfully";
                response.result = galvotor.Digipoort.ProgramInvokeResultType.ok;
            }
            catch (Exception e)
            {
                // The full exception text, including its stack trace, becomes the message returned
                // to the caller.
                response.resultMessage = e.ToString();
                response.result = galvotor.Digipoort.ProgramInvokeResultType.error;
            }

            return response;
        }

        /// <summary>
        /// Turns a value into a single-quoted SQL string literal by doubling every embedded quote.
        /// For example, it's becomes 'it''s', and null becomes the empty literal ''. Every value
        /// written to a TMP table passes through here, which matches all TMP columns being VARCHAR.
        /// </summary>
        private static string SQLQuote(object value)
        {
            string sobj = ((value == null) ? "" : value.ToString());
            return String.Format("'{0}'", sobj.Replace("'", "''"));
        }
        /// <summary>
        /// Copies all company rows into TMP_c2g__codaCompany__c. The steps run in a fixed order:
        /// open the connection, create the table, log in, page through the results inserting each
        /// row, log out. The connection is closed and disposed in the finally block whether or not
        /// that sequence throws.
        /// </summary>
        public void Import_c2g__codaCompany__c(string connection, string DatabaseType, string _username, string _password, string _securityToken, string endPoint)
        {
            DbConnection conn = null;
            // DatabaseType "2" opens an OLE DB connection and "1" a SQL Server connection. Any
            // other value leaves conn null, so Open throws before the try and nothing is created.
            switch (DatabaseType)
            {
                case "2":   // Access: choose the right type of connection (if type is known)
                    {
                        conn = new OleDbConnection(connection);
                        break;
                    }
                case "1":   // SQL: choose the right type of connection (if type is known)
                    {
                        conn = new SqlConnection(connection);
                        break;
                    }
            }

            Console.WriteLine("Before Conn.Open");
            // Open sits outside the try, so if it throws, the finally block that closes conn is
            // never entered.
            conn.Open();
            Console.WriteLine("After Conn.Open");
            try
            {
                Console.Write("Creating temp table...");
                Console.Write("Company...");
                // The table is created on the same open connection that every insert below uses.
                CreateTable_TMP_c2g__codaCompany__c(conn,DatabaseType);
                Console.WriteLine("Done.");

                Console.WriteLine("Query c2g__codaCompany__c...");
                //Query Company
                string qe1 = " SELECT  Id,  c2g__ExternalId__c,  Name ";
                qe1 = qe1 + " FROM c2g__codaCompany__c";

                Console.WriteLine("Downloading data...");

                // login either returns true or throws, so this branch runs whenever login returns.
                // login also sets the client and header used below.
                if (login(_username, _password, _securityToken, endPoint))
                {
                    try
                    {
                        // Run the actual query
                        Digipoort.SforceService.QueryResult qr = null;
                        // The first call returns the first batch of records together with a done
                        // flag and a queryLocator for fetching the rest.
                        client.query(header, null, null, null, null, qe1, out qr);
                        bool done = false;
                        // Ctr is never reset between batches, so the first record of a second
                        // batch shows a number one higher than the last record of the first batch.
                        int Ctr = 0;

                        // A size of zero skips the loop entirely, leaving the new TMP table empty.
                        if (qr.size > 0)
                        {
                            Console.WriteLine("Logged-in user can see " +  qr.records.Length.ToString()  + " Company records.");
                            // Handles paging. Each pass inserts the current batch, then either
                            // stops when qr.done is set or replaces qr with the next batch from
                            // queryMore.
                            while (!done)
                            {
                                Console.WriteLine("");
                                foreach (Digipoort.SforceService.sObject record in qr.records)
                                {
                                    Ctr = Ctr + 1;
                                    Console.Write("Processing data for Company {0}/{1}...", Ctr,  qr.size);
                                    Console.Write("Company...");
                                    // Each record becomes one INSERT, executed immediately on
                                    // conn.
                                    Insert_TMP_c2g__codaCompany__c(conn,DatabaseType,record);
                                    Console.Write("OK   "); // to overwrite the progressstatus
                                    Console.WriteLine("");
                                }

                                if (qr.done)
                                {
                                    done = true;
                                }
                                else
                                {
                                    // queryMore continues from qr.queryLocator and overwrites qr.
                                    // The next pass of the while loop then reads the new batch's
                                    // records and done flag.
                                    client.queryMore(header, null, null, qr.queryLocator, out qr);
                                }
                            }
                        }
                        else
                        {
                            Console.WriteLine("No records found.");
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("\nFailed to execute query succesfully,error message was: \n{0}", e.Message);
                        // Rethrown after logging. This skips the logout below and is caught again
                        // by the outer handler.
                        throw e;
                    }

                    Console.WriteLine("\nPress ENTER to continue...");
                    // Ends the session opened by login. logout prints and swallows any failure of
                    // its own.
                    logout(); // Log out
                }
            }
            catch (Exception ex)
            {
                // Prints and rethrows, so the invoke method can turn the exception into an error
                // response.
                Console.WriteLine("ERROR");
                Console.WriteLine(ex.ToString());
                throw ex;
            }
            finally
            {
                // Runs on both success and failure, as long as Open succeeded.
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Copies Account rows into TMP_Account plus TMP_TableName_Suffix. For example, suffix
        /// "CRED" gives TMP_AccountCRED and an empty suffix gives TMP_Account. The same suffix must
        /// reach both the CREATE and every INSERT so that both address one table. The sequence and
        /// error handling are the same as in the company import.
        /// </summary>
        public void Import_Accounts(string connection, string DatabaseType, string _username, string _password, string _securityToken, string endPoint, string _ImportWhereCondition, string TMP_TableName_Suffix)
        {
            DbConnection conn = null;
            switch (DatabaseType)
            {
                case "2":   // Access: choose the right type of connection (if type is known)
                    {
                        conn = new OleDbConnection(connection);
                        break;
                    }
                case "1":   // SQL: choose the right type of connection (if type is known)
                    {
                        conn = new SqlConnection(connection);
                        break;
                    }
            }

            Console.WriteLine("Before Conn.Open");
            conn.Open();
            Console.WriteLine("After Conn.Open");
            try
            {
                Console.Write("Creating temp table...");
                Console.Write("Account...");
                // The suffix is appended directly to the table name with no separator.
                CreateTable_TMP_Account(conn,DatabaseType, TMP_TableName_Suffix);

                Console.WriteLine("Done.");

                Console.WriteLine("Query Accounts...");

                // Run the actual query
                string qe1 = " SELECT  Id,  AccountNumber,  Name,  BillingCity,  c2g__CODAExternalId__c,  MasterRecordId,  c2g__CODAAccountsPayableControl__c,  BillingAddress,  BillingCountry,  BillingPostalCode,  BillingStreet,  c2g__CODACreditLimit__c,  c2g__CODADescription1__c,  c2g__CODAVATRegistrationNumber__c,  CurrencyIsoCode,  Description,  Fax,  Phone,  Type,  Website ";
                // The query selects many more fields than the staging table holds.
                // Insert_TMP_Account stores only Id and ten of them; the rest are downloaded but
                // not written.
                qe1 = qe1 + ",  AccountSource,  c2g__CODADefaultExpenseAccount__c,  c2g__CODADimension1__c,  c2g__CODADimension2__c,  c2g__CODADimension3__c,  c2g__CODADimension4__c,  c2g__CODAIntercompanyAccount__c,  site ";
                qe1 = qe1 + " FROM Account ";
                // The filter is appended after WHERE exactly as received. For example, the
                // condition Type = 'Customer' ends the query with FROM Account  WHERE Type =
                // 'Customer'.
                if (_ImportWhereCondition != "")
                {
                    qe1 = qe1 + " WHERE " + _ImportWhereCondition;
                }

                Console.WriteLine("Downloading data...");

                if (login(_username, _password, _securityToken, endPoint))
                {
                    try
                    {
                        // Run the actual query
                        Digipoort.SforceService.QueryResult qr = null;
                        client.query(header, null, null, null, null, qe1, out qr);
                        bool done = false;
                        // Counts across all batches; queryMore does not reset it.
                        int Ctr = 0;

                        if (qr.size > 0)
                        {

                            Console.WriteLine("Logged-in user can see " +  qr.records.Length.ToString()  + " Account records.");
                            while (!done)
                            {
                                Console.WriteLine("");
                                foreach (Digipoort.SforceService.sObject record in qr.records)
                                {
                                    Ctr = Ctr + 1;
                                    Console.Write("Processing data for Account {0}/{1}...", Ctr,  qr.size);
                                    Console.Write("Account...");
                                    // The suffix is passed again so the rows land in the table
                                    // created above.
                                    Insert_TMP_Account(conn,DatabaseType,record, TMP_TableName_Suffix);
                                    Console.Write("OK   "); // to overwrite the progressstatus
                                    Console.WriteLine("");
                                }

                                if (qr.done)
                                {
                                    done = true;
                                }
                                else
                                {
                                    client.queryMore(header, null, null, qr.queryLocator, out qr);
                                }
                            }
                        }
                        else
                        {
                            Console.WriteLine("No records found.");
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("\nFailed to execute query succesfully,error message was: \n{0}", e.Message);
                        // Rethrown so the outer handler prints it and passes it on to the invoke
                        // method.
                        throw e;
                    }

                    Console.WriteLine("\nPress ENTER to continue...");
                    // Reached only after the paging loop finishes without an exception.
                    logout(); // Log out
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERROR");
                Console.WriteLine(ex.ToString());
                throw ex;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Copies purchase invoice rows into TMP_c2g__codaPurchaseInvoice__c, with an optional
        /// WHERE filter. It follows the same open, create, login, page, insert and logout sequence
        /// as the other Import_ methods.
        /// </summary>
        public void Import_c2g__codaPurchaseInvoice__c(string connection, string DatabaseType, string _username, string _password, string _securityToken, string endPoint, string _ImportWhereCondition)
        {
            DbConnection conn = null;
            switch (DatabaseType)
            {
                case "2":   // Access: choose the right type of connection (if type is known)
                    {
                        conn = new OleDbConnection(connection);
                        break;
                    }
                case "1":   // SQL: choose the right type of connection (if type is known)
                    {
                        conn = new SqlConnection(connection);
                        break;
                    }
            }
            // As in the other Import_ methods, Open sits outside the try. The only difference is
            // that no console trace surrounds it here.
            conn.Open();

            try
            {
                Console.Write("Creating temp table...");
                Console.Write("c2g__codaPurchaseInvoice__c...");
                CreateTable_TMP_c2g__codaPurchaseInvoice__c(conn,DatabaseType);
                Console.WriteLine("Done.");

                Console.WriteLine("Query c2g__codaPurchaseInvoice__c...");

                // Run the actual query
                string qe1 = " SELECT Id, Name, c2g__Account__c, c2g__InvoiceTotal__c, c2g__OutstandingValue__c, OwnerId, c2g__OwnerCompany__c, c2g__InvoiceDate__c, c2g__DueDate__c, c2g__InvoiceCurrency__c, CurrencyIsoCode, c2g__ExternalId__c, c2g__InvoiceStatus__c, c2g__MatchType__c, IsDeleted, c2g__DiscardReason__c, c2g__Dimension1__c, c2g__Dimension2__c, c2g__Dimension3__c, c2g__Dimension4__c  FROM c2g__codaPurchaseInvoice__c";
                // Only eight of the twenty selected fields reach the staging table, and Id is not
                // among them. The filter text is appended after WHERE exactly as received.
                if (_ImportWhereCondition != "")
                {
                    qe1 = qe1 + " WHERE " + _ImportWhereCondition;
                }

                Console.WriteLine("Downloading data...");

                if (login(_username, _password, _securityToken, endPoint))
                {
                    try
                    {
                        // Run the actual query
                        Digipoort.SforceService.QueryResult qr = null;
                        client.query(header, null, null, null, null, qe1, out qr);
                        bool done = false;

                        // With no matching records, the TMP table stays empty and the method still
                        // logs out normally.
                        if (qr.size > 0)
                        {

                            Console.WriteLine("Logged-in user can see " +  qr.records.Length.ToString()  + " c2g__codaPurchaseInvoice__c records.");
                            while (!done)
                            {
                                Console.WriteLine("");
                                foreach (Digipoort.SforceService.sObject record in qr.records)
                                {
                                    // The position shown is the record's index within the current
                                    // batch plus one, so the count starts again at 1 after each
                                    // queryMore. IndexOf searches a fresh list copy of the batch
                                    // for every record.
                                    Console.Write("Processing data for c2g__codaPurchaseInvoice__c {0}/{1}...", qr.records.ToList().IndexOf(record)+1,  qr.size);
                                    Console.Write("c2g__codaPurchaseInvoice__c...");
                                    Insert_TMP_c2g__codaPurchaseInvoice__c(conn,DatabaseType,record);
                                    Console.Write("OK   "); // to overwrite the progressstatus
                                    Console.WriteLine("");
                                }

                                if (qr.done)
                                {
                                    done = true;
                                }
                                else
                                {
                                    // Replaces qr with the next batch, whose records the foreach
                                    // then walks.
                                    client.queryMore(header, null, null, qr.queryLocator, out qr);
                                }
                            }
                        }
                        else
                        {
                            Console.WriteLine("No records found.");
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("\nFailed to execute query succesfully,error message was: \n{0}", e.Message);
                        // Rethrown so the outer handler prints it and passes it on to the invoke
                        // method.
                        throw e;
                    }

                    Console.WriteLine("\nPress ENTER to continue...");
                    logout(); // Log out
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERROR");
                Console.WriteLine(ex.ToString());
                throw ex;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Copies sales invoice rows into TMP_c2g__codaInvoice__c. The dispatcher calls it for
        /// importidx "2" and "11". It selects twenty-one fields but stores only the eight columns
        /// the staging table has.
        /// </summary>
        public void Import_c2g__codaInvoice__c(string connection, string DatabaseType, string _username, string _password, string _securityToken, string endPoint, string _ImportWhereCondition)
        {
            DbConnection conn = null;
            switch (DatabaseType)
            {
                case "2":   // Access: choose the right type of connection (if type is known)
                    {
                        conn = new OleDbConnection(connection);
                        break;
                    }
                case "1":   // SQL: choose the right type of connection (if type is known)
                    {
                        conn = new SqlConnection(connection);
                        break;
                    }
            }
            conn.Open();

            try
            {
                Console.Write("Creating temp table...");
                Console.Write("c2g__codaInvoice__c...");
                CreateTable_TMP_c2g__codaInvoice__c(conn,DatabaseType);
                Console.WriteLine("Done.");

                Console.WriteLine("Query c2g__codaInvoice__c...");

                // Run the actual query
                string qe1 = " SELECT Id, Name, c2g__Account__c, c2g__InvoiceTotal__c, c2g__OutstandingValue__c, OwnerId, c2g__OwnerCompany__c, c2g__InvoiceDate__c, c2g__DueDate__c, c2g__InvoiceCurrency__c, CurrencyIsoCode, c2g__ExternalId__c, c2g__InvoiceStatus__c, c2g__MatchType__c, c2g__PaymentStatus__c, IsDeleted, c2g__DiscardReason__c, c2g__Dimension1__c, c2g__Dimension2__c, c2g__Dimension3__c, c2g__Dimension4__c  FROM c2g__codaInvoice__c";
                // The filter is appended after WHERE exactly as received; an empty filter fetches
                // every row.
                if (_ImportWhereCondition != "")
                {
                    qe1 = qe1 + " WHERE " + _ImportWhereCondition;
                }

                Console.WriteLine("Downloading data...");

                if (login(_username, _password, _securityToken, endPoint))
                {
                    try
                    {
                        // Run the actual query
                        Digipoort.SforceService.QueryResult qr = null;
                        client.query(header, null, null, null, null, qe1, out qr);
                        bool done = false;

                        if (qr.size > 0)
                        {

                            Console.WriteLine("Logged-in user can see " +  qr.records.Length.ToString()  + " c2g__codaInvoice__c records.");
                            while (!done)
                            {
                                Console.WriteLine("");
                                foreach (Digipoort.SforceService.sObject record in qr.records)
                                {

                                    // The index restarts for each batch, as in the purchase
                                    // invoice import.
                                    Console.Write("Processing data for c2g__codaInvoice__c {0}/{1}...", qr.records.ToList().IndexOf(record)+1,  qr.size);
                                    Console.Write("c2g__codaInvoice__c...");
                                    Insert_TMP_c2g__codaInvoice__c(conn,DatabaseType,record);
                                    Console.Write("OK   "); // to overwrite the progressstatus
                                    Console.WriteLine("");
                                }

                                if (qr.done)
                                {
                                    done = true;
                                }
                                else
                                {
                                    // Fetches the next batch and overwrites qr, so the loop's done
                                    // check applies to the new batch.
                                    client.queryMore(header, null, null, qr.queryLocator, out qr);
                                }
                            }
                        }
                        else
                        {
                            Console.WriteLine("No records found.");
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("\nFailed to execute query succesfully,error message was: \n{0}", e.Message);
                        throw e;
                    }

                    Console.WriteLine("\nPress ENTER to continue...");
                    // Ends the session opened by login. On a query failure the exception leaves
                    // before this line.
                    logout(); // Log out
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERROR");
                Console.WriteLine(ex.ToString());
                throw ex;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Defines the purchase invoice staging table with eight nullable VARCHAR(255) columns,
        /// matching the column list in Insert_TMP_c2g__codaPurchaseInvoice__c. Amounts and dates
        /// are held as text, matching the quoted string literals the inserts write, and the 255
        /// width matches the cut made in GetFieldValue.
        /// </summary>
        private static void CreateTable_TMP_c2g__codaPurchaseInvoice__c(DbConnection connection, string DatabaseType)
        {
            string SQLSel = "";
            SQLSel = "CREATE TABLE TMP_c2g__codaPurchaseInvoice__c (";
            SQLSel = SQLSel + "   Name                                            VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__InvoiceTotal__c                            VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__OutstandingValue__c                        VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__Account__c                                 VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__InvoiceDate__c                             VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__DueDate__c                                 VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " CurrencyIsoCode                                 VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__OwnerCompany__c                            VARCHAR(255)   NULL";
            SQLSel = SQLSel + ")";
            ExecuteQueryConn(connection,DatabaseType,SQLSel);
        }

        /// <summary>
        /// Uses the same eight-column layout as the purchase invoice table, in the same order as
        /// Insert_TMP_c2g__codaInvoice__c writes it.
        /// </summary>
        private static void CreateTable_TMP_c2g__codaInvoice__c(DbConnection connection, string DatabaseType)
        {
            string SQLSel = "";
            SQLSel = "CREATE TABLE TMP_c2g__codaInvoice__c (";
            SQLSel = SQLSel + "  Name                                            VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__InvoiceTotal__c                            VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__OutstandingValue__c                        VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__Account__c                                 VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__InvoiceDate__c                             VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__DueDate__c                                 VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " CurrencyIsoCode                                 VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__OwnerCompany__c                            VARCHAR(255)   NULL";
            SQLSel = SQLSel + ")";
            ExecuteQueryConn(connection,DatabaseType,SQLSel);

        }

        /// <summary>
        /// Three text columns, matching the Id, external id and name written by
        /// Insert_TMP_c2g__codaCompany__c.
        /// </summary>
        private static void CreateTable_TMP_c2g__codaCompany__c(DbConnection connection,string DatabaseType)
        {
            string SQLSel = "";
            SQLSel = "CREATE TABLE TMP_c2g__codaCompany__c (";
            SQLSel = SQLSel + " Id                                              VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " c2g__ExternalId__c                              VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " Name                                            VARCHAR(255)   NULL";
            SQLSel = SQLSel + ")";
            ExecuteQueryConn(connection,DatabaseType,SQLSel);
        }
        /// <summary>
        /// Eleven text columns. The suffix is added to the name, so suffix "CRED" creates
        /// TMP_AccountCRED. The column list must stay in line with Insert_TMP_Account.
        /// </summary>
        private static void CreateTable_TMP_Account(DbConnection connection,string DatabaseType,  string TMP_TableName_Suffix)
        {
            string SQLSel = "";
            SQLSel = "CREATE TABLE TMP_Account" + TMP_TableName_Suffix + " (";
            SQLSel = SQLSel + " Id                                              VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " Name                                            VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " BillingCity                                     VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " BillingCountry                                  VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " BillingPostalCode                               VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " BillingStreet                                   VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " CurrencyIsoCode                                 VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " Fax                                             VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " Phone                                           VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " Website                                         VARCHAR(255)   NULL,";
            SQLSel = SQLSel + " site                                            VARCHAR(255)   NULL";
            SQLSel = SQLSel + ")";
            ExecuteQueryConn(connection,DatabaseType,SQLSel);
        }

        /// <summary>
        /// Routes one SQL statement to the helper for the database type: "2" goes to the Msaccess
        /// helper and "1" to the SQLserver helper. Both receive the connection the caller already
        /// opened. Any other value runs nothing.
        /// </summary>
        private static void ExecuteQueryConn(DbConnection conn, string DatabaseType, string SQLSel)
        {
            switch (DatabaseType)
            {
                case "2":   // Access: choose the right type of connection (if type is known)
                    {
                        galvotor.Import.Common.ConnectionMsaccess.ExecuteSQLConn(conn, SQLSel);
                        break;
                    }
                case "1":   // SQL: choose the right type of connection (if type is known)
                    {
                        galvotor.Import.Common.ConnectionSQLserver.ExecuteSQLConn(conn, SQLSel);
                        break;
                    }
            }

        }

        /// <summary>
        /// Builds one INSERT whose eight values are all quoted literals. Each value comes from
        /// GetFieldValue, which throws if the record has no element with that name, aborting the
        /// import.
        /// </summary>
        private static void Insert_TMP_c2g__codaPurchaseInvoice__c(DbConnection connection,string DatabaseType, Digipoort.SforceService.sObject record)
        {
            string SQLSel = "";

            SQLSel = "INSERT INTO TMP_c2g__codaPurchaseInvoice__c (";
            SQLSel = SQLSel + "   Name,";
            SQLSel = SQLSel + " c2g__InvoiceTotal__c,";
            SQLSel = SQLSel + " c2g__OutstandingValue__c,";
            SQLSel = SQLSel + " c2g__Account__c,";
            SQLSel = SQLSel + " c2g__InvoiceDate__c,";
            SQLSel = SQLSel + " c2g__DueDate__c,";
            SQLSel = SQLSel + " CurrencyIsoCode,";
            SQLSel = SQLSel + " c2g__OwnerCompany__c";
            // For example, a record with Name PIN1 and total 12.5 produces VALUES ('PIN1','12.5',
            // ...), with the remaining six values following in column order.
            SQLSel = SQLSel + ") VALUES ("
            + SQLQuote(GetFieldValue(record, "Name")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__InvoiceTotal__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__OutstandingValue__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__Account__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__InvoiceDate__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__DueDate__c")) + ","
            + SQLQuote(GetFieldValue(record, "CurrencyIsoCode")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__OwnerCompany__c"));

            SQLSel = SQLSel + ")";

            ExecuteQueryConn(connection,DatabaseType, SQLSel);

        }

        /// <summary>
        /// Has the same shape as the purchase invoice insert but targets TMP_c2g__codaInvoice__c.
        /// The column list and the VALUES list must keep the same order.
        /// </summary>
        private static void Insert_TMP_c2g__codaInvoice__c(DbConnection connection,string DatabaseType, Digipoort.SforceService.sObject record)
        {
            string SQLSel = "";

            SQLSel = "INSERT INTO TMP_c2g__codaInvoice__c (";
            SQLSel = SQLSel + "   Name,";
            SQLSel = SQLSel + " c2g__InvoiceTotal__c,";
            SQLSel = SQLSel + " c2g__OutstandingValue__c,";
            SQLSel = SQLSel + " c2g__Account__c,";
            SQLSel = SQLSel + " c2g__InvoiceDate__c,";
            SQLSel = SQLSel + " c2g__DueDate__c,";
            SQLSel = SQLSel + " CurrencyIsoCode,";
            SQLSel = SQLSel + " c2g__OwnerCompany__c";
            SQLSel = SQLSel + ") VALUES ( "
            + SQLQuote(GetFieldValue(record, "Name")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__InvoiceTotal__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__OutstandingValue__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__Account__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__InvoiceDate__c")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__DueDate__c")) + ","
            + SQLQuote(GetFieldValue(record, "CurrencyIsoCode")) + ","
            + SQLQuote(GetFieldValue(record, "c2g__OwnerCompany__c"));

            SQLSel = SQLSel + ")";
            ExecuteQueryConn(connection,DatabaseType, SQLSel);
        }
        /// <summary>
        /// Writes Id, external id and name into TMP_c2g__codaDimension1__c. Id comes from the
        /// sObject property; the other two come from the record's field elements.
        /// </summary>
        private static void Insert_TMP_c2g__codaDimension1__c(DbConnection connection,string DatabaseType, Digipoort.SforceService.sObject record)
        {
            string SQLSel = "";

            SQLSel = "INSERT INTO TMP_c2g__codaDimension1__c (";
            SQLSel = SQLSel + " Id,";
            SQLSel = SQLSel + " c2g__ExternalId__c,";
            SQLSel = SQLSel + " Name";
            SQLSel = SQLSel + ") VALUES ("
            + SQLQuote(record.Id) + ","
            + SQLQuote(GetFieldValue(record, "c2g__ExternalId__c")) + ","
            + SQLQuote(GetFieldValue(record, "Name"));

            SQLSel = SQLSel + ")";
            ExecuteQueryConn(connection,DatabaseType, SQLSel);
        }
        /// <summary>
        /// Id is read from record.Id rather than through GetFieldValue, so it skips the
        /// 255-character cut, and a null Id becomes ''. The other two values must be present as
        /// field elements.
        /// </summary>
        private static void Insert_TMP_c2g__codaCompany__c(DbConnection connection,string DatabaseType,Digipoort.SforceService.sObject record)
        {
            string SQLSel = "";

            SQLSel = "INSERT INTO TMP_c2g__codaCompany__c ( Id, c2g__ExternalId__c, Name";
            SQLSel = SQLSel + ") VALUES ("
            + SQLQuote(record.Id) + ","
            + SQLQuote(GetFieldValue(record, "c2g__ExternalId__c")) + ","
            + SQLQuote(GetFieldValue(record, "Name")) + ")";

            ExecuteQueryConn(connection,DatabaseType, SQLSel);

        }
        /// <summary>
        /// The column list and the VALUES list follow the same order: Id first, then the ten
        /// fields. GetFieldValue compares element names exactly, so each name here must match the
        /// element name in the returned record.
        /// </summary>
        private static void Insert_TMP_Account(DbConnection connection,string DatabaseType,Digipoort.SforceService.sObject record, string TMP_TableName_Suffix)
        {
            string SQLSel = "";

            SQLSel = "INSERT INTO TMP_Account" + TMP_TableName_Suffix + " ( Id, Name, BillingCity, BillingCountry, BillingPostalCode, BillingStreet, CurrencyIsoCode, Fax, Phone, Website, site ";
            SQLSel = SQLSel + ") VALUES ("
            + SQLQuote(record.Id) + ","
            + SQLQuote(GetFieldValue(record, "Name")) + ","
            + SQLQuote(GetFieldValue(record, "BillingCity")) + ","
            + SQLQuote(GetFieldValue(record, "BillingCountry")) + ","
            + SQLQuote(GetFieldValue(record, "BillingPostalCode")) + ","
            + SQLQuote(GetFieldValue(record, "BillingStreet")) + ","
            + SQLQuote(GetFieldValue(record, "CurrencyIsoCode")) + ","
            + SQLQuote(GetFieldValue(record, "Fax")) + ","
            + SQLQuote(GetFieldValue(record, "Phone")) + ","
            + SQLQuote(GetFieldValue(record, "Website")) + ","
            + SQLQuote(GetFieldValue(record, "Site")) + ")";

            ExecuteQueryConn(connection,DatabaseType, SQLSel);
        }

        /// <summary>
        /// Writes Id and IsoCode into TMP_CurrencyType. Currency can be any sObject that carries an
        /// IsoCode field element.
        /// </summary>
        private static void Insert_TMP_CurrencyType(DbConnection connection,string DatabaseType, Digipoort.SforceService.sObject Currency)
        {
            string SQLSel = "";

            SQLSel = "INSERT INTO TMP_CurrencyType (Id, IsoCode";
            SQLSel = SQLSel + ") VALUES ("
            + SQLQuote(Currency.Id) + ","
            + SQLQuote(GetFieldValue(Currency, "IsoCode"));

            SQLSel = SQLSel + ")";
            ExecuteQueryConn(connection,DatabaseType, SQLSel);
        }
        /// <summary>
        /// Returns the inner text of the first element in the record's Any list whose local name
        /// equals Fieldname. The text is cut to 255 characters to fit the VARCHAR(255) staging
        /// columns; for example, a 300-character description keeps its first 255. First throws when
        /// no element matches, which ends the whole import through the callers' handlers.
        /// </summary>
        private static string GetFieldValue(Digipoort.SforceService.sObject FromObject, string Fieldname)
        {
            string Resultvalue = FromObject.Any.Where(p => p.LocalName == Fieldname).First().InnerText;
            if (Resultvalue.Length > 255)
            {
                Resultvalue = Resultvalue.Substring(0, 255);
                return Resultvalue;
            }
            else
            {
                return Resultvalue;
            }
        }
        /// <summary>
        /// Console-only routine with no database work. It logs in, runs a fixed query on
        /// c2g__codaInvoice__c filtered on one Name, prints the two amount fields of each row,
        /// waits for Enter, then logs out.
        /// </summary>
        public void querySample(string _username, string _password, string _securityToken, string endPoint)
        {

            string qe = "SELECT c2g__InvoiceTotal__c, c2g__OutstandingValue__c from c2g__codaInvoice__c where Name = 'SIN000038'";

            if (login(_username, _password, _securityToken, endPoint))
            {
                try
                {
                    // Run the actual query
                    Digipoort.SforceService.QueryResult qr = null;
                    client.query(header, null, null, null, null, qe, out qr);
                    bool done = false;

                    if (qr.size > 0)
                    {
                        Console.WriteLine("Logged-in user can see " +  qr.records.Length.ToString()  + " Account records.");
                        while (!done)
                        {
                            Console.WriteLine("");
                            // ctr is declared inside the while loop, so numbering restarts at 1
                            // for each batch.
                            int ctr = 0;
                            // Records are read through dynamic, so the property names are resolved
                            // at run time against each record's actual type. If that type lacks
                            // them, a runtime binder exception is thrown and then rethrown by the
                            // catch below.
                            foreach (dynamic invoice in qr.records)
                            {
                                double? Field1 = invoice.c2g__InvoiceTotal__c;
                                double? Field2 = invoice.c2g__OutstandingValue__c;
                                Console.WriteLine("Record " + (++ctr)  + ": Field1 = '" + Field1 + "' , Field2 = '" + Field2 + "'");
                            }

                            if (qr.done)
                            {
                                done = true;
                            }
                            else
                            {
                                client.queryMore(header, null, null, qr.queryLocator, out qr);
                            }
                        }
                    }
                    else
                    {
                        Console.WriteLine("No records found.");
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("\nFailed to execute query succesfully,error message was: \n{0}", e.Message);
                    throw e;
                }

                Console.WriteLine("\nPress ENTER to continue...");
                // Blocks until a line is read from the console, so this routine needs an
                // interactive console.
                Console.ReadLine();

                logout(); // Log out
            }
        }

        /// <summary>
        /// Authenticates at endPoint and prepares the static session: on success, client points at
        /// the returned serverUrl and header carries the session id. It returns true or throws; it
        /// never returns false.
        /// </summary>
        private static bool login(string _username, string _password, string _securityToken, string endPoint)
        {

            //Set up the binding with extended timeout settings
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            binding.Name = "Soap";
            binding.SendTimeout = new TimeSpan(1, 0, 0); // 1 hour
            binding.ReceiveTimeout = new TimeSpan(1, 0, 0); // 1 hour
            binding.MaxReceivedMessageSize = 64000000;  // 64 MB
            // Logging in goes to the configured endPoint. All later calls go to the server URL
            // from the login result.
            EndpointAddress loginEndpoint = new EndpointAddress(endPoint);

            //Ensure TLS1.2 is used
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            //Create a connection
            Digipoort.SforceService.SoapClient soapClient = new Digipoort.SforceService.SoapClient(binding, loginEndpoint);

            // lr is assigned only inside the try. The catch always rethrows, so lr is set wherever
            // it is read below.
            Digipoort.SforceService.LoginResult lr;
            try
            {
                // Attempt the login giving the user feedback
                Console.WriteLine("\nLogging in...\n");
                // The password and the security token are sent as one concatenated string,
                // password first.
                lr = soapClient.login(null, null, _username, _password + _securityToken);
            }
            catch (Exception exception)
            {
                // If login has failed due to expired password - notify user
                // then halt. (PasswordExpired restuls in a soap exception.)
                // Catch and log other failures, non-specific/unexpected issues.
                Console.WriteLine("An unexpected error has occurred while logging in: " + exception.Message);
                Console.WriteLine(exception.StackTrace);

                // Rethrown so the Import_ method, and through it the invoke method, reports the
                // failure.
                throw exception;
            }
            // A login call can succeed and still flag an expired password. That case is turned
            // into an exception before any session state is stored.
            if (lr.passwordExpired == true)
            {
                Console.WriteLine("An error has occurred. Your password has expired.");
                throw new InvalidOperationException("Salesforce login: your password has expired.");
            }

            // Setup session management
            endpoint = new EndpointAddress(lr.serverUrl);
            // Replaced on every login. Every later call through client carries this session id.
            header = new Digipoort.SforceService.SessionHeader();
            header.sessionId = lr.sessionId;

            // Uses the same binding and timeouts as the login client, but points at serverUrl.
            client = new Digipoort.SforceService.SoapClient(binding, endpoint);

            // For logging only. printUserInfo swallows its own errors, so it cannot make login
            // fail.
            printUserInfo(lr, lr.serverUrl);
            return true;

        }

        // Logs the user credentials
        private static void printUserInfo(Digipoort.SforceService.LoginResult lr, string authEP)
        {
            // Catches any failure, such as a missing userInfo, so a logging problem never breaks
            // login.
            try
            {
                Digipoort.SforceService.GetUserInfoResult userInfo = lr.userInfo;

                Console.WriteLine("\nLogging in ...\n");
                Console.WriteLine("UserID: " + userInfo.userId);
                Console.WriteLine("User Full Name: " + userInfo.userFullName);
                Console.WriteLine("User Email: " + userInfo.userEmail);
                Console.WriteLine();
                // login passes lr.serverUrl as authEP, so this line and the next print the same
                // address.
                Console.WriteLine("Auth End Point: " + authEP);
                Console.WriteLine("Service End Point: " + lr.serverUrl);
                Console.WriteLine();
            }
            catch (Exception e)
            {
                Console.WriteLine("An unexpected error has occurred: " + e.Message + " Stack trace: " + e.StackTrace);
            }
        }

        // Log out
        private void logout()
        {
            // Uses the static client and header from the latest login. Failures are only printed,
            // so an import that reaches this call still completes successfully.
            try
            {
               client.logout(header, null);
                Console.WriteLine("Logged out.");
           }
            catch (Exception exception)
            {
               Console.WriteLine("An unexpected error has occurred: " + exception.Message);
               Console.WriteLine(exception.StackTrace);
           }
        }
    }
}
