/*
 * Copies rows from a source query into a destination table, first creating that table with one
 * text column per source field when it does not exist. The constructor reads the destination
 * settings into a CustomerDatabase, the source system settings into a SapRfcConnectionObject and
 * the query parts into ReadRfcArguments. Import builds a SELECT from those parts and hands it to
 * ImportTable. ImportTable reads from SQL Server when ASHOST starts with SQLSERVER and otherwise
 * through SapRfcDataProvider, then inserts the rows one statement at a time.
 */
namespace galvotor.Digipoort.Import.SapRfc {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml;
    using galvotor.Digipoort.Import.Common;
    using galvotor.Library.DataProviders.SapRfc;
    using static System.Net.Mime.MediaTypeNames;
    using Renci.SshNet;
    using Renci.SshNet.Common;
    using System.IO.Compression;
    
    /// <summary>
    /// Holds the query parts read from the READ_TABLE element: Fields becomes the SELECT list,
    /// SourceTable the FROM target, Filters an optional WHERE condition and DestinationTable the
    /// table that receives the rows.
    /// </summary>
    internal class ReadRfcArguments {

        public string ReadRfcTable { get; set; }

        public string SourceTable { get; set; }

        public string DestinationTable { get; set; }

        public string Fields { get; set; }

        public string Filters { get; set; }
    }

    internal class IM_SapRfc: IDisposable {
    
        private CustomerDatabase _CustDB;

        private SapRfcConnectionObject _rfcConfig;
        
        private ReadRfcArguments _ReadRfcArguments;
        /// <summary>
        /// Zero, the value kept when MAX_ROWS is empty or blank, means no row limit.
        /// </summary>
        private int _MaxRows = 0;

        public IM_SapRfc() {
        
        }
    
        /// <summary>
        /// Required elements are read with .FirstChild.Value and throw when empty. The ?. reads let
        /// PASSWD, USER, SYSID, SYSNR, CLIENT, SAPROUTER, FILTER and MAX_ROWS be empty, though each
        /// element must still exist. NAME and LANG are fixed rather than read.
        /// </summary>
        public IM_SapRfc(XmlDocument request) {
            try {
                string invokeXPath = "invoke/ImportData_SapRfcRequest";
                string connection = request.SelectSingleNode(invokeXPath + "/connection").FirstChild.Value;
                string dataBaseType = request.SelectSingleNode(invokeXPath + "/databasetype").FirstChild.Value;
                _CustDB = new CustomerDatabase(dataBaseType, connection);

                _rfcConfig = new SapRfcConnectionObject();
                _rfcConfig.ASHOST = request.SelectSingleNode(invokeXPath + "/RFC/ASHOST").FirstChild.Value;
                _rfcConfig.NAME = "GALVOTOR";
                _rfcConfig.LANG = "EN";
                _rfcConfig.PASSWD = request.SelectSingleNode(invokeXPath + "/RFC/PASSWD").FirstChild?.Value;
                _rfcConfig.USER = request.SelectSingleNode(invokeXPath + "/RFC/USER").FirstChild?.Value;
                _rfcConfig.SYSID = request.SelectSingleNode(invokeXPath + "/RFC/SYSID").FirstChild?.Value;
                _rfcConfig.SYSNR = request.SelectSingleNode(invokeXPath + "/RFC/SYSNR").FirstChild?.Value;
                _rfcConfig.CLIENT = request.SelectSingleNode(invokeXPath + "/RFC/CLIENT").FirstChild?.Value;
                _rfcConfig.SAPROUTER = request.SelectSingleNode(invokeXPath + "/RFC/SAPROUTER").FirstChild?.Value;

                _ReadRfcArguments = new ReadRfcArguments();
                _ReadRfcArguments.ReadRfcTable = request.SelectSingleNode(invokeXPath + "/READ_TABLE/RFC_READ_TABLE").FirstChild.Value;
                _ReadRfcArguments.SourceTable = request.SelectSingleNode(invokeXPath + "/READ_TABLE/SOURCETABLE").FirstChild.Value;
                _ReadRfcArguments.Fields = request.SelectSingleNode(invokeXPath + "/READ_TABLE/FIELDS").FirstChild.Value;
                _ReadRfcArguments.Filters = request.SelectSingleNode(invokeXPath + "/READ_TABLE/FILTER").FirstChild?.Value;
                _ReadRfcArguments.DestinationTable = request.SelectSingleNode(invokeXPath + "/READ_TABLE/DESTINATIONTABLE").FirstChild.Value;
                string s = request.SelectSingleNode(invokeXPath + "/READ_TABLE/MAX_ROWS").FirstChild?.Value;
                if (!string.IsNullOrWhiteSpace(s)) {
                    _MaxRows = Int32.Parse(s);
                }
            } catch (Exception) {
                throw;
            }
        }

        public IProgramInvokeResponse Import() {
            IProgramInvokeResponse result = new ProgramInvokeResponse(ProgramInvokeResultType.error, "Unexpected error");
            // Fields "A,B", SourceTable "T" and an empty filter give "SELECT A,B FROM  T "; a
            // filter A='1' appends " WHERE A='1' ".
            string command = "SELECT " + _ReadRfcArguments.Fields + " FROM  " + _ReadRfcArguments.SourceTable + (string.IsNullOrWhiteSpace(_ReadRfcArguments.Filters) ? " " : " WHERE " + _ReadRfcArguments.Filters + " ");
            string table = _ReadRfcArguments.DestinationTable;
            // ImportTable returns true or throws, so errors leave Import as exceptions.
            if (ImportTable(command, table)) {
                result.resultMessage = "Import succesfully";
                result.result = ProgramInvokeResultType.ok;
            } else {
                result.resultMessage = "Error";
                result.result = ProgramInvokeResultType.error;
            }
            return result;
        }

        private bool ImportTable(string command, string table) {
            SapRfcDataProvider dataProvider = new SapRfcDataProvider();
            // The SQL Server branch reuses the RFC settings: SYSID is the server, SYSNR the
            // database and USER and PASSWD the login, while an empty USER adds
            // Trusted_Connection=Yes.
            bool dbSqlServer = _rfcConfig.ASHOST.StartsWith("SQLSERVER");
            IDataReader dataReader = null;
            if (dbSqlServer) {
                Console.WriteLine("Connecting to SQL SERVER System...");
                SqlConnection cnnSqlServer = new SqlConnection();
                string conn = _CustDB.GetConnection().ConnectionString;
                cnnSqlServer.ConnectionString = "SERVER=" + _rfcConfig.SYSID + ";UID=" + _rfcConfig.USER + ";PWD=" + _rfcConfig.PASSWD
                        + (string.IsNullOrEmpty(_rfcConfig.USER) ? ";Trusted_Connection=Yes" : "") + ";DATABASE=" + _rfcConfig.SYSNR + ";";

                cnnSqlServer.Open();
                SqlCommand cmd = new SqlCommand {
                    CommandText = command,
                    Connection = cnnSqlServer
                };
                // CloseConnection makes disposing the reader also close the source connection.
                dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            } else {
                Console.WriteLine("Connecting to SAP System...");
                SAPSystemConnect serverCon = new SAPSystemConnect(_rfcConfig);
                
                // The provider gets the same settings before the query runs.
                dataProvider.Set(_rfcConfig);
                dataReader = dataProvider.GetReader(command);
            }
            int fieldCount = 0;
            string insertQuery = "";
            string createQuery = "";
            string query = "";
            long rowCount = 0;
            
            // Both statements start with galvotorID and then list the reader's columns in order.
            // For example, columns A and B in table X give "CREATE TABLE X (galvotorID INT NULL ,A
            // VARCHAR(255) NULL ,B VARCHAR(255) NULL )" and "INSERT INTO X (galvotorID ,A,B)
            // VALUES ".
            insertQuery = "INSERT INTO " + table + " (galvotorID ";
            createQuery = "CREATE TABLE " + table + " (galvotorID INT NULL ";
            fieldCount = dataReader.FieldCount;

            string prefix = ",";
            for (int i = 0; i < fieldCount; i++) {
                insertQuery += prefix + dataReader.GetName(i);
                createQuery += prefix + dataReader.GetName(i) + " VARCHAR(255) NULL ";
                prefix = ",";
            }
            insertQuery += ") VALUES ";
            createQuery += ")";


            Stopwatch sw = new Stopwatch();
            sw.Start();
            using (dataReader)
            using (DbConnection dstConn = _CustDB.GetConnection()) {
                dstConn.Open();

                // Passing "*" turns the probe into a table-existence test. An existing table is
                // kept and the rows are appended to it, so its columns must match the reader's.
                if (_CustDB.ColumnExistsInTable(dstConn,table, "*")) {
                    Console.WriteLine("Temp table already exists " + table + ".");
                } else {
                    Console.WriteLine("Create temp table " + table + "...");
                    _CustDB.ExecuteNonQuery(dstConn, createQuery);
                }
                Console.WriteLine("Saving data...");

                while (dataReader.Read()) {
                    
                    rowCount++;
                    
                    string insertValues = "";
                    insertValues = "(";
                    // galvotorID is the 1-based running row number within this run.
                    insertValues += string.Format("{0}", rowCount);
                    prefix = ",";
                    for (int i = 0; i < fieldCount; i++) {
                        try {
                            if (dataReader.IsDBNull(i)) {
                                insertValues += (prefix + " NULL ");
                            } else {
                                // Values become invariant-culture text quoted by SQLQuote, so
                                // every column is stored as text of at most 255 characters.
                                string sVal = Convert.ToString(dataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
                                // XML legacy zitten soms nog HEX-waarden in, ook buiten ascii-176,
                                // zoals bv. 0x07. Als je dit in  XML zet dan verslikt de XML-parser zich
                                if (sVal.Contains("\0")) {
                                    sVal = sVal.Replace("\0", "");
                                }
                                insertValues += (prefix + _CustDB.SQLQuote(sVal));
                            }
                        } catch (Exception ex) {
                            // Wraps any read or conversion error with the zero-based field index,
                            // and the thrown exception ends the import.
                            throw new Exception(string.Format("Cannot read value from field #{0}. {1}"
                            , i, ex.ToString()));
                        }

                        prefix = ",";
                    }
                    query = insertQuery + insertValues + ")";

                    _CustDB.ExecuteNonQuery(dstConn, query);

                    // Checked after the insert, so with MAX_ROWS 100 the hundredth row is written
                    // and then the loop stops.
                    if (_MaxRows>0 && rowCount >= _MaxRows) {
                        break;
                    }
                    
                    // Progress is printed when the stopwatch's seconds component exceeds 1 or on
                    // every 1000th row; the restart begins the next timing interval.
                    if (sw.Elapsed.Seconds >1 || rowCount % 1000 == 0) {
                        Console.WriteLine( string.Format("Importing data {0}: row {1}...", table, rowCount));
                        sw.Restart();
                    }
                }
            }
            // Reached only when the loop finished without an exception.
            Console.WriteLine(string.Format("Imported data to {0}: {1} rows.", table, rowCount));

            return true;
        }

        public void Dispose() {
            
        }
    }
}
