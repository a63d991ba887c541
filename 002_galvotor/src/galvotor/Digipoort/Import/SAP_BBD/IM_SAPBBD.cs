/*
 * Fetches every debtor from a SOAP service over WCF and copies the debtors into a freshly
 * recreated TEMP_Debtors table in the destination database. The constructor reads the database,
 * service and timeout settings from an XML request. Import dispatches on the import index and runs
 * ImportDebtors only for index 9. ImportDebtors opens the service client with basic credentials
 * and issues one query, then opens a database connection, drops and recreates the table and
 * inserts one row per debtor. The private db helpers build provider-specific connections and
 * commands from the database type code and render values as SQL literals.
 */
namespace galvotor.Digipoort.Import.SAP_BBD {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.ServiceModel;
    using System.Xml;
    using galvotor.Digipoort.Import.Common;
    using galvotor.Digipoort.SAPBBDDebtor3;

    /// <summary>
    /// Implements IDisposable but holds no resources between calls; the service client and the
    /// connection live only inside ImportDebtors.
    /// </summary>
    internal class IM_SAPBBD: IDisposable {

        private string _connection;
        private string _importIdx;
        private string _dataBaseType;

        private string _userName;
        private string _passWord;
        private string _endPoint;
        private int _receiveTimeout;

        /// <summary>
        /// Only the existence probe uses this constant; the DROP, CREATE and INSERT statements
        /// spell the name out, so a rename must change all of them.
        /// </summary>
        private const string _tempDebtorTableName = "TEMP_Debtors";

        /// <summary>
        /// Every element must exist and have a text child, otherwise SelectSingleNode or FirstChild
        /// yields null and the constructor throws; receivetimeout must parse as an integer and is
        /// later used as minutes.
        /// </summary>
        public IM_SAPBBD(XmlDocument request) {
            string invokeXPath = "invoke/ImportData_SAPBBDRequest";
            _connection = request.SelectSingleNode(invokeXPath + "/connection").FirstChild.Value;
            _importIdx = request.SelectSingleNode(invokeXPath + "/importidx").FirstChild.Value;
            _dataBaseType = request.SelectSingleNode(invokeXPath + "/databasetype").FirstChild.Value;

            _endPoint = request.SelectSingleNode(invokeXPath + "/endpoint").FirstChild.Value;
            _userName = request.SelectSingleNode(invokeXPath + "/username").FirstChild.Value;
            _passWord = request.SelectSingleNode(invokeXPath + "/password").FirstChild.Value;
            _receiveTimeout = Int32.Parse(request.SelectSingleNode(invokeXPath + "/receivetimeout").FirstChild.Value);
        }

        public IProgramInvokeResponse Import() {
            // Starts as an error, so any index other than 9, 11 or 37 returns "Unexpected error".
            IProgramInvokeResponse result = new ProgramInvokeResponse(ProgramInvokeResultType.error, "Unexpected error");
            switch (Int32.Parse(_importIdx)) {
                // ImportDebtors returns true or throws, so a failure reaches the caller as an
                // exception rather than as an error response.
                case 9:
                    if (ImportDebtors()) {
                        result.resultMessage = "Import debtors succesfully";
                        result.result = ProgramInvokeResultType.ok;
                    }
                    break;
                case 11:
                    result.resultMessage = "Not supported";
                    result.result = ProgramInvokeResultType.error;
                    break;
                case 37:
                    result.resultMessage = "Not supported";
                    result.result = ProgramInvokeResultType.error;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Transport security with Basic credentials requires an https endpoint. The size limits
        /// are raised to Int32.MaxValue so that the unlimited query can return a large message. The
        /// receive timeout comes from the request in minutes, so 30 gives thirty minutes; the other
        /// timeouts are fixed at ten minutes.
        /// </summary>
        private BasicHttpBinding GetBinding() {
            BasicHttpBinding binding = new BasicHttpBinding() {
                MaxReceivedMessageSize = System.Int32.MaxValue,
                MaxBufferPoolSize = System.Int32.MaxValue,
                MaxBufferSize = System.Int32.MaxValue,
                Security = {
                    Mode = System.ServiceModel.BasicHttpSecurityMode.Transport,
                    Transport = {
                        ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Basic
                    }
                },
                CloseTimeout = new TimeSpan(0, 10, 0),
                OpenTimeout = new TimeSpan(0, 10, 0),
                ReceiveTimeout = new TimeSpan(0, _receiveTimeout, 0),
                SendTimeout = new TimeSpan(0, 10, 0),
            };
            return binding;

        }


        private bool ImportDebtors() {
            BasicHttpBinding webServiceBinding = GetBinding();

            // Uri parsing throws on a malformed endpoint string before the client is created.
            EndpointAddress address = new EndpointAddress(new Uri(_endPoint));
            YKL5NORMETO2Y_WS_COFACEDebitorClient serviceClient = new YKL5NORMETO2Y_WS_COFACEDebitorClient(webServiceBinding, address);
            try {
                // Credentials must be set before Open, because the client's credentials can no
                // longer be changed once the channel is open.
                serviceClient.ClientCredentials.UserName.UserName = _userName;
                serviceClient.ClientCredentials.UserName.Password = _passWord;
                serviceClient.Open();
                PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync input = new PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync();
                input.PBO_COFACEDebitorSimpleSelectionBy = new PBO_COFACEDebitorQueryByElementsSimpleByRequest();
                // A single selection row with lower boundary "*", together with
                // QueryHitsUnlimitedIndicator, asks for the debtors in one synchronous call with
                // no hit limit; the codes "I" and "1" are passed as given.
                PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID selections_by_debitorid = new PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID();
                selections_by_debitorid.InclusionExclusionCode = "I";
                selections_by_debitorid.IntervalBoundaryTypeCode = "1";
                selections_by_debitorid.LowerBoundaryDebitorID = "*";
                input.PBO_COFACEDebitorSimpleSelectionBy.SelectionByDebitorID = new PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID[1] { selections_by_debitorid };
                input.ProcessingConditions = new QueryProcessingConditions();
                input.ProcessingConditions.QueryHitsUnlimitedIndicator = true;
                // The whole response is held in memory before any database work starts, so a
                // service failure leaves the table untouched.
                PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync result = serviceClient.QueryByElements(input);

                // GetConnection returns an unopened connection, or null for an unknown database
                // type.
                using (DbConnection dstConn = GetConnection()) {
                    dstConn.Open();
                    Console.WriteLine("Create temp debtor table...");
                    // The table is dropped and recreated on every run, so it holds only the latest
                    // response.
                    CreateTemporaryDebtorTable(dstConn);

                    Console.WriteLine("Saving data...");
                    // Each debtor is inserted by its own statement with no transaction, so an
                    // error part way through leaves the earlier rows in the table while the
                    // exception ends the import.
                    foreach (var debtor in result.PBO_COFACEDebitor) {
                        Console.WriteLine(string.Format("Saving {0} - {1}", debtor.DebitorID, debtor.Name));
                        // Values must stay in the same order as the column list. Text goes through
                        // SQLQuote, so nulls become empty strings and the NOT NULL DebitorID
                        // column is always satisfied. The ?. accesses yield null, and therefore ''
                        // or 0, when a nested amount or code object is missing. IsInsured and
                        // FactoringRelevant become -1 or 0 through SQLBool.
                        string command = "INSERT INTO TEMP_Debtors ( [SAP_UUID],[DebitorID],[Name],[Address1],[Address2],[Address3],[PostalCode],[CityName],[CountryCode],[CountryName],[PaymentTerms],[PaymentTermsName],[CurrencyCode],[CurrencyName],[LanguageCode],[LanguageName],[PhoneNumber],[FacsimilieNumber],[BankName],[BankID],[BankAccountID],[DefaultContactPerson],[CreditLimit],[CreditLimit_currencyCode],[TaxNumber],[TaxNumber_schemeID],[StreetName],[HouseID],[ContractNumber],[InsuranceNumber],[IsInsured],[CofaceLimit],[CofaceLimit_currencyCode],[FactoringRelevant],[TopLevelHierarchyGroup],[CreditAccount]) VALUES (" +
                            SQLQuote(debtor.SAP_UUID) + "," +
                            SQLQuote(debtor.DebitorID) + "," +
                            SQLQuote(debtor.Name) + "," +
                            SQLQuote(debtor.Address1) + "," +
                            SQLQuote(debtor.Address2) + "," +
                            SQLQuote(debtor.Address3) + "," +
                            SQLQuote(debtor.PostalCode) + "," +
                            SQLQuote(debtor.CityName) + "," +
                            SQLQuote(debtor.CountryCode) + "," +
                            SQLQuote(debtor.CountryName) + "," +
                            SQLQuote(debtor.PaymentTerms?.Value) + "," +
                            SQLQuote(debtor.PaymentTermsName) + "," +
                            SQLQuote(debtor.CurrencyCode) + "," +
                            SQLQuote(debtor.CurrencyName) + "," +
                            SQLQuote(debtor.LanguageCode) + "," +
                            SQLQuote(debtor.LanguageName) + "," +
                            SQLQuote(debtor.PhoneNumber) + "," +
                            SQLQuote(debtor.FacsimilieNumber) + "," +
                            SQLQuote(debtor.BankName) + "," +
                            SQLQuote(debtor.BankID) + "," +
                            SQLQuote(debtor.BankAccountID) + "," +
                            SQLQuote(debtor.DefaultContactPerson) + "," +
                            SQLNum(debtor.CreditLimit?.Value) + "," +
                            SQLQuote(debtor.CreditLimit?.currencyCode) + "," +
                            SQLQuote(debtor.TaxNumber?.Value) + "," +
                            SQLQuote(debtor.TaxNumber?.schemeID) + "," +
                            SQLQuote(debtor.StreetName) + "," +
                            SQLQuote(debtor.HouseID) + "," +
                            SQLQuote(debtor.ContractNumber) + "," +
                            SQLQuote(debtor.InsuranceNumber) + "," +
                            SQLBool(debtor.IsInsured) + "," +
                            SQLNum(debtor.CofaceLimit?.Value) + "," +
                            SQLQuote(debtor.CofaceLimit?.currencyCode) + "," +
                            SQLBool(debtor.FactoringRelevant) + "," +
                            SQLQuote(debtor.TopLevelHierarchyGroup) + "," +
                            SQLQuote(debtor.CreditAccount) +
                            ")";
                        ExecuteNonQuery(dstConn, command);
                    }
                }
            } finally {
                // The client is disposed whether the import succeeded or threw.
                if (serviceClient != null) {
                    ((IDisposable)serviceClient).Dispose();
                }
            }
            // Reached only when nothing above threw.
            return true;
        }

        #region dbfunctions

        /// <summary>
        /// Type "1" selects SqlClient and "2" selects OLE DB; any other value returns null.
        /// </summary>
        private DbConnection GetConnection() {
            DbConnection result = null;
            switch (_dataBaseType) {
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
        /// Must match the provider chosen by GetConnection, because a SqlCommand cannot be bound to
        /// an OleDbConnection.
        /// </summary>
        private DbCommand GetCommand() {
            DbCommand result = null;
            switch (_dataBaseType) {
                case "1":
                    result = new SqlCommand();
                    break;
                case "2":
                    result = new OleDbCommand();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Runs on the caller's already opened connection and disposes only the command.
        /// </summary>
        private void ExecuteNonQuery(DbConnection connection, string sqlCommand) {
            using (DbCommand cd = GetCommand()) {
                cd.Connection = connection;
                cd.CommandText = sqlCommand;
                cd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// -1 is the Access True value, and SQL Server stores any non-zero value as 1 in a BIT
        /// column; the cast throws on a null or non-bool value.
        /// </summary>
        private string SQLBool(object obj) {
            return ((bool)obj) ? "-1" : "0";
        }

        /// <summary>
        /// Null becomes ''. Text is cut to 255 characters to fit the VARCHAR(255) columns before
        /// single quotes are doubled, so it's becomes 'it''s'.
        /// </summary>
        private string SQLQuote(object obj) {
            string result = (obj ?? "").ToString();
            if (result.Length > 255) {
                result = result.Substring(0, 255);
            }
            return string.Format("'{0}'", result.Replace("'", "''").ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Null becomes 0. Otherwise the value's text is parsed in the current culture and
        /// rewritten with the invariant culture, so the literal always uses a decimal point;
        /// non-numeric text throws a FormatException.
        /// </summary>
        private string SQLNum(object obj) {
            string result;
            if (obj == null) {
                result = "0";
            } else {
                result = double.Parse(obj.ToString()).ToString(CultureInfo.InvariantCulture);
            }
            return result;
        }
        /// <summary>
        /// Null or DateTime.MinValue gives the unquoted keyword null. Type "1" gives a quoted
        /// yyyyMMdd string, type "2" gives an Access #MM-dd-yyyy# literal with the time dropped,
        /// and any other type gives null.
        /// </summary>
        private string SQLDate(object obj) {
            string result;
            if (obj == null || ((DateTime)obj) == System.DateTime.MinValue) {
                result = "null";
            } else {
                switch (_dataBaseType) {
                    case "1":
                        result = SQLQuote(((System.DateTime)(obj)).ToString("yyyyMMdd"));
                        break;
                    case "2":
                        //For MSAccess date constants are delimited with the pound (#) sign rather than single quotation marks (') -- in ANSI SQL single quotation marks delimit text only.
                        result = "#" + ((System.DateTime)(obj)).Date.ToString("MM-dd-yyyy") + "#";
                        break;
                    default:
                        result = "null";
                        break;
                }
            }
            return result;
        }
        #endregion


        #region Import summary tables

        /// <summary>
        /// The table counts as existing only if its SAP_UUID column can be selected; when that
        /// probe fails, CREATE runs directly. Text columns are VARCHAR(255) to match SQLQuote's
        /// truncation, the two limits are FLOAT for SQLNum and the two flags are BIT for SQLBool.
        /// </summary>
        private void CreateTemporaryDebtorTable(DbConnection connection) {
            if (ColumnExistsInTable(connection, _tempDebtorTableName, "[SAP_UUID]")) {
                ExecuteNonQuery(connection, "DROP TABLE TEMP_Debtors");
            }
            string query = "CREATE TABLE TEMP_Debtors( " +
                    "[SAP_UUID]            VARCHAR(255) NULL," +
                    "[DebitorID]           VARCHAR(255) NOT NULL," +
                    "[Name]                VARCHAR(255) NULL," +
                    "[Address1]            VARCHAR(255) NULL," +
                    "[Address2]            VARCHAR(255) NULL," +
                    "[Address3]            VARCHAR(255) NULL," +
                    "[PostalCode]          VARCHAR(255) NULL," +
                    "[CityName]            VARCHAR(255) NULL," +
                    "[CountryCode]         VARCHAR(255) NULL," +
                    "[CountryName]         VARCHAR(255) NULL," +
                    "[PaymentTerms]        VARCHAR(255) NULL," +
                    "[PaymentTermsName]    VARCHAR(255) NULL," +
                    "[CurrencyCode]        VARCHAR(255) NULL," +
                    "[CurrencyName]        VARCHAR(255) NULL," +
                    "[LanguageCode]        VARCHAR(255) NULL," +
                    "[LanguageName]        VARCHAR(255) NULL," +
                    "[PhoneNumber]         VARCHAR(255) NULL," +
                    "[FacsimilieNumber]    VARCHAR(255) NULL," +
                    "[BankName]            VARCHAR(255) NULL," +
                    "[BankID]              VARCHAR(255) NULL," +
                    "[BankAccountID]       VARCHAR(255) NULL," +
                    "[DefaultContactPerson] VARCHAR(255) NULL," +
                    "[CreditLimit]         FLOAT         NULL," +
                    "[CreditLimit_currencyCode] VARCHAR(255) NULL," +
                    "[TaxNumber]           VARCHAR(255) NULL," +
                    "[TaxNumber_schemeID]  VARCHAR(255) NULL," +
                    "[StreetName] VARCHAR(255) NULL," +
                    "[HouseID] VARCHAR(255) NULL," +
                    "[ContractNumber] VARCHAR(255) NULL," +
                    "[InsuranceNumber] VARCHAR(255) NULL," +
                    "[IsInsured] BIT NULL," +
                    "[CofaceLimit] FLOAT NULL," +
                    "[CofaceLimit_currencyCode] VARCHAR(255) NULL," +
                    "[FactoringRelevant] BIT NULL," +
                    "[TopLevelHierarchyGroup] VARCHAR(255) NULL," +
                    "[CreditAccount] VARCHAR(255) NULL" +
                ")";
            ExecuteNonQuery(connection, query);
        }

        #endregion

        /// <summary>
        /// A successful one-row SELECT of the field means the column exists; any exception,
        /// including one from a missing table, returns false. The reader is closed straight away so
        /// the connection can run the next command.
        /// </summary>
        private bool ColumnExistsInTable(DbConnection connection, string tableName, string fieldName) {
            bool result = false;

            try {
                string s = "SELECT TOP 1 " + fieldName + " FROM " + tableName;
                using (DbCommand cmd = GetCommand()) {
                    cmd.Connection = connection;
                    cmd.CommandText = s;
                    using (IDataReader reader = cmd.ExecuteReader()) {
                        reader.Close();
                    }
                }
                result = true;
            } catch (Exception) {
                result = false;
            }
            return result;
        }

        public void Dispose() {
        
        }
    }
}
