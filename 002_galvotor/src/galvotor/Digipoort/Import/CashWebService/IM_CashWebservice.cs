/*
 * Imports data from the CASH web service into temporary database tables. Import chooses one of
 * three jobs by the numeric importidx from the request: 9 imports relations, 11 open balances, and
 * 34 administration codes. Each job authenticates against a fixed endpoint, fetches XML through
 * Export or ListAdministrations, drops and recreates its TEMP_ table with VARCHAR(255) columns,
 * and inserts one row per XML record using literal SQL built with SQLQuote. The connection and
 * command types follow the databasetype setting, "1" for SqlClient and "2" for OleDb. Failures are
 * written into the shared _response, which Import creates before any job runs and returns
 * afterwards.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml;
using galvotor.Digipoort.CASHWebService;
using galvotor.Core.Diagostics.Logging;
using System.ServiceModel;
namespace galvotor.Digipoort.Import.CashWebService
{
    internal class IM_CashWebservice : IDisposable
    {
       
        #region Temp tables names
        
        /// <summary>
        /// These names must match the literal table names in the CREATE, DROP and INSERT statements
        /// below. Those statements spell the names out instead of using the constants, so a rename
        /// must change both.
        /// </summary>
        private const string _tempAdministrationTableName = "TEMP_Administrations";
        private const string _tempDebtorTableName = "TEMP_Relations";
 
        #endregion
        #region Input params
        private string _connection;
        private string _importIdx;
        private string _dataBaseType;
        private string _relatie;
        private string _email;
        private string _pass;
        private string _admCode;
        private string _admMap;
        private string _endPoint;
 
        /// <summary>
        /// Shared state. Import creates it with an error default, and the jobs' failure paths write
        /// into it through SetAPIResponseError, so the jobs may run only after Import has set it.
        /// </summary>
        private IProgramInvokeResponse _response;

        /// <summary>
        /// Each code becomes a column named F plus the code, e.g. 0101 gives F0101. The same list
        /// decides which XML elements of a record are inserted, so the table columns and the
        /// accepted element names come from one source.
        /// </summary>
        private const string _tempDebtorTableName_Fields = "0101,0102,0103,0104,0105,0106,0107,0108,0109,0110,0111,0112,0113,0114,0115,0116,0117,0118,0119,0120,0121,0122,0123,0124,0125,0126,0127,0128,0129,0130,0131,0132,0133,0138,0139,0141,0142,0143,0151,0152,0153,0154,0155,0156,0157,0158,0159,0174,0195,0309,0311,0320,0330,0350,0438,0715,0720,0721,0722,0730,0797,0981,0983,1197,1321,1479,1481,1829,1831,1833,1834,1835,1837";
        private const string _tempDebtorOpenSaldiTableName = "TEMP_OpenSaldi";
        /// <summary>
        /// 0111 appears once in this list, so TEMP_OpenSaldi has a single F0111 column.
        /// </summary>
        private const string _tempDebtorOpenSaldiTableName_Fields = "0101,0103,0111,0307,0309,0311,0314,0320,0321,0325,0336,0338,0477,1841,1850";            
        #endregion
        /// <summary>
        /// Every element must exist, since SelectSingleNode returns null for a missing one and the
        /// FirstChild access then throws. An empty element only gives null. The endpoint is not
        /// read from the request; each job sets it.
        /// </summary>
        public IM_CashWebservice(XmlDocument request)
        {
            string nodeBase = "invoke/ImportData_CASHWebServiceRequest";
            _connection = request.SelectSingleNode(nodeBase + "/connection").FirstChild?.Value;
            _importIdx = request.SelectSingleNode(nodeBase + "/importidx").FirstChild?.Value;
            _dataBaseType = request.SelectSingleNode(nodeBase + "/databasetype").FirstChild?.Value;
            _email = request.SelectSingleNode(nodeBase + "/email").FirstChild?.Value;
            _admCode = request.SelectSingleNode(nodeBase + "/admCode").FirstChild?.Value;
            _admMap = request.SelectSingleNode(nodeBase + "/admMap").FirstChild?.Value;
            _pass = request.SelectSingleNode(nodeBase + "/pass").FirstChild?.Value;
            _relatie = request.SelectSingleNode(nodeBase + "/relatie").FirstChild?.Value;
            
        }
        #region Import methods

        /// <summary>
        /// Fetches relations through export 0101P and stores each cash/R0101 record as a
        /// TEMP_Relations row. On a null export or an errors element it sets _response and returns
        /// false. Database and XML failures throw out through Import.
        /// </summary>
        private bool ImportDebtors()
        {

            _endPoint = "https://www.cashweb.nl/?api/3.0";
            string relatie = _relatie;
            string email = _email;
            string pass = _pass;
            string sessionId = "";
            BasicHttpBinding binding = GetBinding();
            EndpointAddress address = new EndpointAddress(new Uri(_endPoint));
            using (CASHWebPortClient _client = new CASHWebPortClient(binding, address))
            {
                ApiResponse response = null;
                // Authenticate returns the session id through the out parameter, and Export
                // receives it together with the same credentials again.
                response = _client.Authenticate(relatie, email, pass, null, out sessionId);
                Administration administration = new Administration();
                XmlDocument doc = new XmlDocument();
                administration.admCode = _admCode;
                administration.admMap = "";
                string exportIDx = "0101P";
                int formaat = 0;
                string exportData = "";
                // "0101P" is the relations export. Like the open-balance export, it can return an
                // errors element instead of data; only the first error's text is reported.
                response = _client.Export(sessionId, relatie, email, pass, exportIDx, administration, formaat, out exportData);
                // A null export means the service sent no data. The API response code and message
                // go into the error text.
                if (exportData == null)
                {
                    SetAPIResponseError(response, "Failed to import relations via '0101P'-Export. Export result is null.");
                    return false;
                }
                // The header text is removed wherever it occurs so the rest of the export parses
                // as XML in LoadXml.
                exportData = exportData.Replace("Content-type: text/xml ", "");
                doc.LoadXml(exportData);
                if (doc.SelectNodes("cash/errors").Count > 0)
                {
                    SetAPIResponseError(response, "Failed to import relations via '0101P'-Export. The error is. " + doc.SelectSingleNode("cash/errors/error").InnerText);
                    return false;
                }
                // Debtors
                using (DbConnection connection = GetConnection())
                {
                    connection.Open();
                    // Create temp table to store imported debtor and address data
                    Console.WriteLine("Create temp relation table...");
                    // Runs before any insert: an existing table is dropped and rebuilt, so each
                    // import replaces the earlier rows rather than adding to them.
                    CreateTemporaryDebtorTable(connection);
                    foreach (XmlNode recordNode in doc.SelectNodes("cash/R0101"))
                    {
                        string fieldsName = "";
                        string fieldsValue = "";

                        foreach (XmlNode fieldNode in recordNode.ChildNodes)
                        {
                            // Elements outside the field list are skipped, so an element the table
                            // has no column for never reaches the INSERT. Console.Write here adds
                            // no line break.
                            if (!IsKnownField(_tempDebtorTableName_Fields, fieldNode.Name))
                            {
                                Console.Write("Unknown field found: " + fieldNode.Name);
                                continue;
                            }
                            fieldsName += fieldNode.Name + ", ";
                            fieldsValue += SQLQuote(fieldNode.InnerText) + ", ";
                            Console.Write(fieldNode.InnerText + "|");
                        }
                        Console.WriteLine("");
                        // The trailing ", " is cut from both lists; e.g. F0101=12 and F0102=Smith
                        // give INSERT INTO TEMP_Relations (F0101, F0102) VALUES ('12', 'Smith'). A
                        // record with no known field leaves both lists empty and Substring throws
                        // ArgumentOutOfRangeException.
                        string sqlInsert = "INSERT INTO TEMP_Relations (" + fieldsName.Substring(0, fieldsName.Length - 2) + ") VALUES (" + fieldsValue.Substring(0, fieldsValue.Length - 2) + ")";
                        ExecuteNonQuery(connection, sqlInsert);
                    }
                }
            }
                return true;
        }
        /// <summary>
        /// Same flow as ImportDebtors, but with export 311T, records cash/R0311, table
        /// TEMP_OpenSaldi and one renaming rule for F0111.
        /// </summary>
        private bool ImportDebtorOpenSaldi()
        {
            _endPoint = "https://www.cashweb.nl/?api/3.0";
            string relatie = _relatie;
            string email = _email;
            string pass = _pass;
            string sessionId = "";
            BasicHttpBinding binding = GetBinding();
            EndpointAddress address = new EndpointAddress(new Uri(_endPoint));
            using (CASHWebPortClient _client = new CASHWebPortClient(binding, address))
            {
                ApiResponse response = null;
                response = _client.Authenticate(relatie, email, pass, null, out sessionId);
                Administration administration = new Administration();
                XmlDocument doc = new XmlDocument();
                administration.admCode = _admCode;
                administration.admMap = "";
                string exportIDx = "311T";
                int formaat = 0;
                string exportData = "";
                response = _client.Export(sessionId, relatie, email, pass, exportIDx, administration, formaat, out exportData);
                if (exportData == null)
                {
                    SetAPIResponseError(response, "Failed to import opensaldi via '311T'-Export. Export result is null. ");
                    return false;
                }
                exportData = exportData.Replace("Content-type: text/xml ", "");
                doc.LoadXml(exportData);
                if (doc.SelectNodes("cash/errors").Count > 0)
                {
                    SetAPIResponseError(response, "Failed to import opensaldi via '311T'-Export. The error is. " + doc.SelectSingleNode("cash/errors/error").InnerText);
                    return false;
                }

                using (DbConnection connection = GetConnection())
                {
                    connection.Open();
                    // Create temp table to store imported open saldi data
                    Console.WriteLine("Create temp open saldi table...");
                    CreateTemporaryDebtorOpensaldiTable(connection);
                    foreach (XmlNode recordNode in doc.SelectNodes("cash/R0311"))
                    {
                        string fieldsName = "";
                        string fieldsValue = "";

                        // Set once the first F0111 of this record has been renamed, so a later
                        // F0111 in the same record keeps its own name.
                        bool optHasDays = false;
                        foreach (XmlNode fieldNode in recordNode.ChildNodes)
                        {
                            string fieldNodeName;
                            // Removing every "<F0111>" (7 characters) shortens InnerXml by 7 per
                            // occurrence, so a difference of 14 means the record holds exactly two
                            // F0111 elements. The first is then named F0111_days and the second
                            // keeps F0111; with one or three occurrences no renaming happens.
                            if (fieldNode.Name == "F0111" && (recordNode.InnerXml.Length - recordNode.InnerXml.Replace("<F0111>", "").Length) == 7 * 2) // Check here that it contains days
                            {                        
                                if (optHasDays)
                                    fieldNodeName = fieldNode.Name;
                                else
                                {
                                    fieldNodeName = "F0111_days";
                                    optHasDays = true;
                                }
                            }
                            else
                            {
                                fieldNodeName = fieldNode.Name;
                            }

                            // The known-field test uses the name chosen above, not the element's
                            // own name.
                            if(!IsKnownField(_tempDebtorOpenSaldiTableName_Fields, fieldNodeName))
                            {
                                Console.Write("Unknown field found: " + fieldNodeName);
                                continue;
                            }
                            fieldsName += fieldNodeName + ", ";
                            fieldsValue += SQLQuote(fieldNode.InnerText) + ", ";
                            Console.Write(fieldNode.InnerText + "|");
                        }
                        Console.WriteLine("");
                        string sqlInsert = "INSERT INTO TEMP_OpenSaldi (" + fieldsName.Substring(0, fieldsName.Length - 2) + ") VALUES (" + fieldsValue.Substring(0, fieldsValue.Length - 2) + ")";
                        ExecuteNonQuery(connection, sqlInsert);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Lists the administrations and stores every Dirs/Dir/Adms/Adm/Code value as a
        /// TEMP_Administrations row. Unlike the other two jobs, it checks the Authenticate result
        /// and fails unless code is 1.
        /// </summary>
        private bool ImportAdministrations()
        {
            _endPoint = "https://www.cashweb.nl/?api/3.0";
            string relatie = _relatie;
            string email = _email;
            string pass = _pass;
            string sessionId = "";
            string administrationList = "";
            BasicHttpBinding binding = GetBinding();
            EndpointAddress address = new EndpointAddress(new Uri(_endPoint));
            using (CASHWebPortClient _client = new CASHWebPortClient(binding, address))
            {
                ApiResponse response = null;
                response = _client.Authenticate(relatie, email, pass, null, out sessionId);
                if (response.code != 1)
                {
                    // The message includes the relation and email but not the password.
                    SetAPIResponseError(response, "Failed to list administations. response.code != 1. Response from _client.Authenticate: " + response.message + "(relatie= '" + relatie + "', email= '" + email +"')");
                    return false;
                }
                response = _client.ListAdministrations(sessionId, relatie, email, pass, out administrationList);
                if (administrationList == null)
                {
                    SetAPIResponseError(response, "Failed to list administations. administrationList == null");
                    return false;
                }
                Administration administration = new Administration();
                XmlDocument doc = new XmlDocument();
                // Parsed as returned, without removing a Content-type header; LoadXml throws on
                // text that is not XML.
                doc.LoadXml(administrationList);

                using (DbConnection connection = GetConnection())
                {
                    connection.Open();
                    // Create temp table to store imported administration codes
                    Console.WriteLine("Create temp Administration table...");
                    CreateTemporaryAdministrationTable(connection);
                    // Codes from every directory go into the same table, one row each.
                    foreach (XmlNode recordNode in doc.SelectNodes("Dirs/Dir/Adms/Adm/Code"))
                    {
                        string sqlInsert = "INSERT INTO TEMP_Administrations (Code) VALUES (" + SQLQuote(recordNode.InnerText) + ")";
                        ExecuteNonQuery(connection, sqlInsert);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Overwrites both the message and the result of _response, so _response must already
        /// exist. The text joins the given prefix with the API response's code and message.
        /// </summary>
        private void SetAPIResponseError(ApiResponse response,string prefix)
        {
            _response.resultMessage = string.Format("{0} CashWebservice API-response message code {1}: {2}.", prefix, response.code, response.message);
            _response.result = ProgramInvokeResultType.error;
        }
        /// <summary>
        /// Authenticates with the values written below, takes the first administration code from
        /// the list, runs the 0101P export and prints each record's values separated by "|". It
        /// writes to no table and leaves _response alone.
        /// </summary>
        internal void Test()
        {
            string eURL = "https://www.cashweb.nl/?api/3.0";
            string mRelatie = "<relation-number>";
            string mEmail = "info@example.com";
            string mPass = "<password>";
            string sessionId ="";
            string administrationList = "";
            BasicHttpBinding binding = GetBinding();
            _endPoint = eURL;
            EndpointAddress address = new EndpointAddress(new Uri(_endPoint));
            using (CASHWebPortClient _client = new CASHWebPortClient(binding, address))
            {
                _client.Authenticate(mRelatie, mEmail, mPass, null, out sessionId);
                _client.ListAdministrations(sessionId, mRelatie, mEmail, mPass,out administrationList);
                Administration administration = new Administration();
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(administrationList);
                administration.admCode = doc.SelectSingleNode("Dirs/Dir/Adms/Adm/Code").InnerText;
                administration.admMap = "";
                string exportIdx = "0101P";
                int formaat = 0;
                string exportData = "";
                _client.Export(sessionId, mRelatie, mEmail, mPass, exportIdx, administration, formaat, out exportData);
                exportData = exportData.Replace("Content-type: text/xml ", "");
                doc.LoadXml(exportData);
                foreach(XmlNode recordNode in doc.SelectNodes("cash/R0101"))
                {
                    foreach (XmlNode fieldNode in recordNode.ChildNodes)
                    {
                        Console.Write(fieldNode.InnerText + "|");
                    }
                    Console.WriteLine("");
                }
            }
        }
        #endregion
        #region
        /// <summary>
        /// int.Parse throws for a missing or non-numeric importidx. Any number other than 9, 11 or
        /// 34 returns the default "Unexpected error" response. Exceptions thrown inside the jobs
        /// are not caught here.
        /// </summary>
        public IProgramInvokeResponse Import()
        {

            bool result = false;
            // Stays as the result unless a job succeeds or replaces it through
            // SetAPIResponseError.
            _response = new ProgramInvokeResponse(ProgramInvokeResultType.error, "Unexpected error");
            switch (int.Parse(_importIdx))
            {
                case 9:
                    result = ImportDebtors();
                    if (result)
                    {
                        _response.resultMessage = "Import relations succesfully";
                        _response.result = ProgramInvokeResultType.ok;
                    }
                    break;
                case 11:
                    result = ImportDebtorOpenSaldi();
                    if (result)
                    {
                        _response.resultMessage = "Import open saldi succesfully";
                        _response.result = ProgramInvokeResultType.ok;
                    }
                    break;
                case 34:
                    result = ImportAdministrations();
                    if (result)
                    {
                        _response.resultMessage = "Import administrations succesfully";
                        _response.result = ProgramInvokeResultType.ok;
                    }
                    break;
            }
            return _response;
        }
        #endregion
        #region Web Service CASH API methods
        /// <summary>
        /// Transport security means HTTPS with no client credential. All size limits are
        /// int.MaxValue so large exports are not rejected by the smaller defaults. Receiving may
        /// take up to an hour, while open, send and close each allow 10 minutes.
        /// </summary>
        private System.ServiceModel.BasicHttpBinding GetBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.CloseTimeout = new TimeSpan(0, 10, 0);
            binding.OpenTimeout = new TimeSpan(0, 10, 0);
            binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            return binding;
        }
        private bool ImportData(string exportData)
        {
            BasicHttpBinding binding = GetBinding();
            EndpointAddress address = new EndpointAddress(new Uri(_endPoint));
            using (galvotor.Digipoort.CASHWebService.CASHWebPortClient _client = new galvotor.Digipoort.CASHWebService.CASHWebPortClient(binding, address))
            {
            }
            return true;
        }
        #endregion
        #region Database helper methods
        /// <summary>
        /// Any databasetype other than "1" or "2" returns null, and the caller's connection.Open
        /// then throws NullReferenceException.
        /// </summary>
        private DbConnection GetConnection()
        {
            DbConnection result = null;
            switch (_dataBaseType)
            {
                case "1":
                    result = new SqlConnection(_connection);
                    break;
                case "2":
                    result = new OleDbConnection(_connection);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Switches on the same value as GetConnection, so a SqlCommand always meets a
        /// SqlConnection and an OleDbCommand an OleDbConnection.
        /// </summary>
        private DbCommand GetCommand()
        {
            DbCommand result;
            switch (_dataBaseType)
            {
                case "1":
                    result = new SqlCommand();
                    break;
                case "2":
                    result = new OleDbCommand();
                    break;
                default:
                    result = null;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Runs one statement on a connection the caller has already opened. The command is
        /// disposed here, while the connection stays open for the next statement.
        /// </summary>
        private void ExecuteNonQuery(DbConnection connection, string sqlCommand)
        {
            using (DbCommand command = GetCommand())
            {
                command.Connection = connection;
                command.CommandText = sqlCommand;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Converts the specified object to a valid SQLstring.
        /// This will always be a quoted string, truncated to a length of 255
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private string SQLQuote(object obj)
        {
            // Null becomes ''. Truncation happens before the quotes are doubled, so the stored
            // value fits the VARCHAR(255) columns even when the literal is longer; e.g. O'Brien
            // becomes 'O''Brien'.
            string result;
            result = (obj ?? "").ToString();
            if (result.Length > 255)
                result = result.Substring(0, 255);
            return string.Format("'{0}'", result.Replace("'", "''").ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Converts the specified object to a valid SQLNum, uses dot as decimal seperator.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private string SQLNum(object obj)
        {
            // Non-null text is parsed with the current culture and written back with the invariant
            // one. On a culture with a comma decimal, "1,5" becomes 1.5. Null gives 0, and text
            // that does not parse throws FormatException.
            string result;
            if (obj == null)
                result = "0";
            else
                result = double.Parse(obj.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
            return result;
        }

        /// <summary>
        /// Converts the specified object to a valid SQLDate
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private string SQLDate(object obj)
        {
            // Null becomes 1 January 1900. Type "1" gives a quoted yyyyMMdd string, e.g.
            // '19000101', and type "2" gives #01-01-1900#. Any other type returns null, and an
            // object that is not a DateTime throws InvalidCastException.
            if (obj == null)
                obj = new DateTime(1900, 1, 1);
            switch (_dataBaseType)
            {
                case "1":
                    return SQLQuote(((DateTime)obj).ToString("yyyyMMdd"));
                case "2":
                    return "#" + ((DateTime)obj).Date.ToString("MM-dd-yyyy") + "#";
            }
            return null;
        }

        /// <summary>
        /// Creates a temporary table, to store the contents of imported relation data.
        /// </summary>
        private void CreateTemporaryDebtorTable(DbConnection connection)
        {
            // With "0" the probe selects a constant, so it succeeds whenever the table exists. The
            // drop therefore runs only when an earlier table is present.
            if (ColumnExistsInTable(connection, _tempDebtorTableName, "0"))
                ExecuteNonQuery(connection, "DROP TABLE TEMP_Relations");
            string sqlCommand = "CREATE TABLE TEMP_Relations(";
            foreach(string field in _tempDebtorTableName_Fields.Split(','))
                sqlCommand += "F" + field + " VARCHAR(255) NULL, ";
            // Removes the ", " after the last column before the column list is closed.
            sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 2) + ")";
            ExecuteNonQuery(connection, sqlCommand);

        }
        private void CreateTemporaryDebtorOpensaldiTable(DbConnection connection)
        {
            if (ColumnExistsInTable(connection, _tempDebtorOpenSaldiTableName, "0"))
                ExecuteNonQuery(connection, "DROP TABLE TEMP_OpenSaldi");
            string sqlCommand = "CREATE TABLE TEMP_OpenSaldi(";
            foreach (string field in _tempDebtorOpenSaldiTableName_Fields.Split(','))
                sqlCommand += "F" + field + " VARCHAR(255) NULL, ";
            sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 2) + ")";
            ExecuteNonQuery(connection, sqlCommand);

        }
        private void CreateTemporaryAdministrationTable(DbConnection connection)
        {
            if (ColumnExistsInTable(connection, _tempAdministrationTableName, "0"))
                ExecuteNonQuery(connection, "DROP TABLE TEMP_Administrations");
            // Same drop-and-create pattern with a single Code column.
            string sqlCommand = "CREATE TABLE TEMP_Administrations(";
            sqlCommand = sqlCommand + "Code VARCHAR(255) NULL, ";
            sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 2) + ")";
            ExecuteNonQuery(connection, sqlCommand);

        }
        /// <summary>
        /// Compares ordinally, and so case-sensitively, against F plus each code; e.g. F0101
        /// matches 0101 but f0101 and 0101 do not.
        /// </summary>
        private static bool IsKnownField(string fields, string columnName)
        {
            foreach (string field in fields.Split(','))
            {
                if (string.Equals(columnName, "F" + field, StringComparison.Ordinal))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true if SELECT TOP 1 runs on the table and false on any exception, so a missing
        /// table, a missing column or any other database error all read as false. The reader is
        /// opened only to show that the query runs; no row is read.
        /// </summary>
        private bool ColumnExistsInTable(DbConnection connection, string tableName, string fieldName)
        {
            bool result = false;
            try
            {
                string sqCommand = "SELECT TOP 1 " + fieldName + " FROM " + tableName;
                using (DbCommand command = GetCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sqCommand;
                    using (DbDataReader dr = command.ExecuteReader())
                    {
                        dr.Close();

                    }
                }
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }


        #endregion
        public void Dispose()
        {
        }
    }
}
