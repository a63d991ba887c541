/*
 * Wraps a destination database picked by a type code, "1" for SQL Server through SqlClient and "2"
 * for OLE DB, and turns values into SQL literal text for statements built by string concatenation.
 * Callers get a connection from GetConnection and open it themselves. They then pass it to
 * ExecuteNonQuery or ColumnExistsInTable, each of which makes a matching command through
 * GetCommand.
 */
namespace galvotor.Digipoort.Import.Common {
    using System;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Globalization;

    internal class CustomerDatabase {
        private string _DatabaseType;
        private string _Connection;

        /// <summary>
        /// Runs a one-row SELECT of the field and treats success as existence; any exception,
        /// whether from a missing table, a missing column or another failure, yields false. The
        /// reader is closed at once so the connection is free for the next command.
        /// </summary>
        public bool ColumnExistsInTable(DbConnection connection, string tableName, string fieldName) {
            bool result = false;

            try {
                string s = "SELECT TOP 1 " + fieldName + " FROM " + tableName;
                using (DbCommand cmd = GetCommand()) {
                    cmd.Connection = connection;
                    cmd.CommandText = s;
                    using (System.Data.IDataReader reader = cmd.ExecuteReader()) {
                        reader.Close();
                    }
                }
                result = true;
            } catch (Exception) {
                result = false;
            }
            return result;
        }

        public CustomerDatabase(string dataBaseType, string connection) {
            _DatabaseType = dataBaseType;
            _Connection = connection;
        }
        /// <summary>
        /// Any type code other than "1" or "2" returns null; the connection comes back unopened.
        /// </summary>
        public DbConnection GetConnection() {
            DbConnection result = null;
            switch (_DatabaseType) {
                case "1":
                    result = new SqlConnection(_Connection);
                    break;
                case "2":
                    result = new OleDbConnection(_Connection);
                    break;
            }
            return result;
        }

        public DbCommand GetCommand() {
            DbCommand result = null;
            switch (_DatabaseType) {
                case "1":
                    result = new SqlCommand();
                    break;
                case "2":
                    result = new OleDbCommand();
                    break;
            }
            return result;
        }

        public void ExecuteNonQuery(DbConnection connection, string sqlCommand) {
            using (DbCommand cd = GetCommand()) {
                cd.Connection = connection;
                cd.CommandText = sqlCommand;
                cd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// -1 is the Access True value, and SQL Server stores any non-zero value as 1 in a BIT
        /// column; a null or non-bool argument throws on the cast.
        /// </summary>
        public string SQLBool(object obj) {
            return ((bool)obj) ? "-1" : "0";
        }

        /// <summary>
        /// Null becomes ''. Text is cut to 255 characters to fit VARCHAR(255) columns before quotes
        /// are doubled, so O'Brien becomes 'O''Brien'.
        /// </summary>
        public string SQLQuote(object obj) {
            string result = (obj ?? "").ToString();
            if (result.Length > 255) {
                result = result.Substring(0, 255);
            }
            return string.Format("'{0}'", result.Replace("'", "''").ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Null becomes 0; otherwise the text is parsed in the current culture and written back
        /// invariantly, so one and a half comes out as 1.5.
        /// </summary>
        public string SQLNum(object obj) {
            string result;
            if (obj == null) {
                result = "0";
            } else {
                result = double.Parse(obj.ToString()).ToString(CultureInfo.InvariantCulture);
            }
            return result;
        }
        /// <summary>
        /// Null, DateTime.MinValue or an unknown type code give the keyword null; type "1" gives a
        /// quoted yyyyMMdd string.
        /// </summary>
        public string SQLDate(object obj) {
            string result;
            if (obj == null || ((DateTime)obj) == System.DateTime.MinValue) {
                result = "null";
            } else {
                switch (_DatabaseType) {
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

    }
}
