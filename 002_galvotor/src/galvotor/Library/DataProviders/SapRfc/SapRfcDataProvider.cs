/*
 * Turns a limited SELECT text into table-read parameters and returns an IDataReader over the
 * matching rows. The connection settings live in one SapRfcConnectionObject, which the
 * ConnectionString property converts to and from text through SapRfcConnectionStringBuilder. When
 * NAME is XML, ASHOST is handed to the reader as an XML directory. Any other NAME builds a
 * SAPSystemConnect, registers it with the SAP connector, and fetches the destination called NAME.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using galvotor.Library.DataProviders.SapRfc.RfcFunctions;
using galvotor.Digipoort.Core.ExtensionMethods;


namespace galvotor.Library.DataProviders.SapRfc
{
    /// <summary>
    /// Provides data for specified command. This class works similar to IDbDataProvider specifying return
    /// of IDataReader objects and CommandText.
    /// </summary>
    public class SapRfcDataProvider
    {

        /// <summary>
        /// This starts as an empty object, so ConnectionString and GetReader have something to work
        /// on before any setup.
        /// </summary>
        private SapRfcConnectionObject _SapRfcConnectionObject = new SapRfcConnectionObject();

        /// <summary>
        /// The getter writes all nine keys, even empty ones. The setter replaces the held object,
        /// so a reference passed earlier to Set is no longer read.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                SapRfcConnectionStringBuilder builder = new SapRfcConnectionStringBuilder();
                builder.SetSapRfcConnectionObject(_SapRfcConnectionObject);
                return builder.ConnectionString;
            }
            set
            {
                SapRfcConnectionStringBuilder builder = new SapRfcConnectionStringBuilder();
                builder.ConnectionString = value;
                _SapRfcConnectionObject = builder.GetSapRfcConnectionObject();
            }
        }

        /// <summary>
        /// Stores the reference as given, so later changes to connectionObject are seen by GetReader.
        /// </summary>
        public void Set(SapRfcConnectionObject connectionObject)
        {
            _SapRfcConnectionObject = connectionObject;
        }

        /// <summary>
        /// GetDataReader method.
        /// CommandText is supported in the form:
        /// SELECT <fields> FROM <table> [WHERE <condition>]
        /// </summary>
        public IDataReader GetReader(string commandText)
        {
          RfcReadTableParameters parameters = GetReadTableParameterFromCommandText(commandText);
          // The comparison with XML is case-sensitive and exact.
          if (_SapRfcConnectionObject.NAME == "XML")
            return new SapRfcDataReader(_SapRfcConnectionObject.ASHOST, parameters);

          SAPSystemConnect conn = new SAPSystemConnect(_SapRfcConnectionObject);
          // If a configuration is already registered, registration fails with the quoted message
          // and that failure is ignored. The newly built conn is then not registered, and the
          // destination is resolved from the configuration registered earlier.
          try
          {
            SAP.Middleware.Connector.RfcDestinationManager.RegisterDestinationConfiguration(conn);
          }
          catch (Exception ex)
          {
            // The match is on the exact message text, and any other failure is rethrown with its
            // stack trace kept.
            if (ex.Message != "destination configuration already initialized")
              throw ;
          }
          return new SapRfcDataReader(SAP.Middleware.Connector.RfcDestinationManager.GetDestination(_SapRfcConnectionObject.NAME), parameters);
        }

        #region Extract RfcReadTablePrameters from CommandText

        /// <summary>
        /// Splits the text at the first SELECT, FROM and WHERE that stand as words between white
        /// space, case-insensitively. For "SELECT A FROM T WHERE X = 1" fields is " A ", table is
        /// " T " and the clause is " X = 1".
        /// </summary>
        private static RfcReadTableParameters GetReadTableParameterFromCommandText(string commandText)
        {
            // Parsing starts from no delimiter, an empty where clause, and a row count and skip
            // count of zero.
            RfcReadTableParameters parameters = new RfcReadTableParameters();
            parameters.Delimiter = "";
            parameters.FunctionName = "RFC_READ_TABLE";
            parameters.WhereClause = "";
            parameters.RowCount = 0;
            parameters.RowSkips = 0;

            string text = commandText.Trim();
            int selectPos = 0;
            int fromPos = 0;
            int wherePos = 0;

            string fields = "";
            string table = "";
            string wClause = "";

            text = text.Trim();
            selectPos = KeywordPos(text, "SELECT");
            fromPos = KeywordPos(text, "FROM");
            wherePos = KeywordPos(text, "WHERE");

            // Both SELECT and FROM must be present, or SyntaxErrorException is thrown with the
            // text given by the caller.
            if (selectPos >= 0)
            {
                if (fromPos >= 0)
                {
                    // The 6, 4 and 5 used below are the lengths of SELECT, FROM and WHERE. If FROM
                    // comes before SELECT, the length here is negative and Substring throws
                    // ArgumentOutOfRangeException.
                    fields = text.Substring(selectPos + 6, fromPos - (selectPos + 6));

                    if (wherePos >= 0)
                    {
                        // The first WHERE anywhere in the text is the one used, so a standalone
                        // WHERE that comes before FROM also gives a negative length here.
                        table = text.Substring(fromPos + 4, wherePos - (fromPos + 4));
                        wClause = text.Substring(wherePos + 5, text.Length - (wherePos + 5));
                    }
                    else
                    {
                        table = text.Substring(fromPos + 4, text.Length - (fromPos + 4));
                        wClause = "";
                    }
                }
                else
                    throw new System.Data.SyntaxErrorException("Incorrect query syntax: " + commandText +
                        ". Please use SELECT <fields> FROM <table> [WHERE <field> <operator> <value>]");
            }
            else
                throw new System.Data.SyntaxErrorException("Incorrect query syntax: " + commandText +
                        ". Please use SELECT <fields> FROM <table> [WHERE <field> <operator> <value>]");

            // Only the results of TrimNewLines are stored in the parameters.
            parameters.FieldNames = fields = fields.TrimNewLines();
            parameters.Table = table.TrimNewLines();
            parameters.WhereClause = wClause.TrimNewLines();
            return parameters;

        }

        /// <summary>
        /// The lookarounds require white space or an end of the text on both sides. For example,
        /// SELECTED does not match, and neither does FROM in A,FROM. The keyword goes into the
        /// pattern unescaped, and the index of the first match is returned, or -1 when there is
        /// none.
        /// </summary>
        private static int KeywordPos(string text, string keyword)
        {
            Match match = Regex.Match(text, @"(?<!\S)" + keyword + @"(?!\S)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            return match.Success ? match.Index : -1;
        }

        #endregion

        #region IDataSource Members

        /// <summary>
        /// Callers can use the returned builder to compose connection strings for this provider
        /// without creating a provider.
        /// </summary>
        public DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new SapRfcConnectionStringBuilder();
        }

        #endregion
    }
}
