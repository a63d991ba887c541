/*
 * Exports debtor records from a SOAP query service into a relational table. The constructor reads
 * a connection string, a numeric mode, a storage type, the service address, credentials and a
 * receive timeout from one XML configuration block. BuildResult switches on the mode: 9 runs
 * QueryAllDebitors, 11 and 37 report an error, and any other value returns the initial error alert
 * unchanged. QueryAllDebitors fetches all debtors first. It then opens a SQL Server or OLE DB
 * connection picked by the storage type, runs CleanDebitorTable's statements and inserts one
 * parameterized row per debtor.
 */
using galvotor.Digipoort.SAPBBDDebtor3;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.ServiceModel;

internal sealed class DebtorExporter : IDisposable
{
    /// <summary>
    /// Connection string handed unchanged to the SqlConnection or OleDbConnection constructor.
    /// </summary>
    private string _storageOptionCon;
    /// <summary>
    /// Parsed as an integer on each BuildResult call to choose the mode; a non-numeric value makes
    /// int.Parse throw a FormatException.
    /// </summary>
    private string _storageOptionCom;
    /// <summary>
    /// Compared against two looked-up type names in GetDbConnection, GetDbCommand and SQLDate; a
    /// value matching neither yields no connection or command.
    /// </summary>
    private string _storageOptionTyp;
    private string _serviceURI;

    private string _serviceUser;
    private string _servicePass;
    /// <summary>
    /// Whole minutes for the binding's ReceiveTimeout, e.g. 30 gives a 30-minute wait for the query
    /// reply.
    /// </summary>
    private int _serviceTimeout;

    /// <summary>
    /// Each setting is the value of the first child of the node at the shared base path plus a
    /// per-setting suffix. A missing node, or a node without a child, throws
    /// NullReferenceException, so all seven entries must exist.
    /// </summary>
    public DebtorExporter(System.Xml.XmlDocument xmlConfig)
    {
        string _xPath = StringLookup.Lookup(795589363);

        this._storageOptionCon = xmlConfig.SelectSingleNode(_xPath + StringLookup.Lookup(795587185)).FirstChild.Value;
        this._storageOptionCom = xmlConfig.SelectSingleNode(_xPath + StringLookup.Lookup(795587171)).FirstChild.Value;
        this._storageOptionTyp = xmlConfig.SelectSingleNode(_xPath + StringLookup.Lookup(795587154)).FirstChild.Value;
        this._serviceURI = xmlConfig.SelectSingleNode(_xPath + StringLookup.Lookup(795589337)).FirstChild.Value;
        this._serviceUser = xmlConfig.SelectSingleNode(_xPath + StringLookup.Lookup(795589321)).FirstChild.Value;
        this._servicePass = xmlConfig.SelectSingleNode(_xPath + StringLookup.Lookup(795589305)).FirstChild.Value;
        this._serviceTimeout = int.Parse(xmlConfig.SelectSingleNode(_xPath + StringLookup.Lookup(795589289)).FirstChild.Value);
    }

    public IStatusReporter BuildResult()
    {
        // The alert starts as an error with a fixed message; only mode 9 with a completed export
        // switches it to Ok, so every other path reports failure.
        IStatusReporter _result = new AlertMessage(Outcome.error, StringLookup.Lookup(795588692));

        switch (int.Parse(_storageOptionCom))
        {
            case 9:
                {
                    // QueryAllDebitors either returns true or throws, so a service or database
                    // failure propagates out of BuildResult rather than leaving the error alert.
                    if (QueryAllDebitors())
                    {
                        _result.Report(StringLookup.Lookup(795589279));
                        _result.Report(Outcome.Ok);
                    }
                    break;
                }
            case 11:
                {
                    _result.Report(StringLookup.Lookup(795590014));
                    _result.Report(Outcome.error);
                    break;
                }
            case 37:
                {
                    _result.Report(StringLookup.Lookup(795590014));
                    _result.Report(Outcome.error);
                    break;
                }
            // Unknown modes return the initial error alert with its default message.
            default:
                break;
        }

        return _result;
    }

    private BasicHttpBinding createWSServiceBinding()
    {
        // Message and buffer limits are raised to int.MaxValue so a reply holding every debtor is
        // not rejected for size. Transport security with Basic credentials sends the user name and
        // password in the HTTP header over HTTPS, so the service address must use https. Close,
        // open and send timeouts are fixed at ten minutes; only the receive timeout follows
        // configuration.
        BasicHttpBinding _basicHttpBinding = new BasicHttpBinding
        {
            MaxReceivedMessageSize = int.MaxValue,
            MaxBufferPoolSize = int.MaxValue,
            MaxBufferSize = int.MaxValue,
            Security =
            {
                Mode = BasicHttpSecurityMode.Transport,
                Transport =
                {
                    ClientCredentialType = HttpClientCredentialType.Basic
                }
            },
            CloseTimeout = new TimeSpan(0, 10, 0),
            OpenTimeout = new TimeSpan(0, 10, 0),
            ReceiveTimeout = new TimeSpan(0, _serviceTimeout, 0),
            SendTimeout = new TimeSpan(0, 10, 0)
        };

        return _basicHttpBinding;
    }

    private bool QueryAllDebitors()
    {

        BasicHttpBinding bHttpBinding = createWSServiceBinding();

        // new Uri throws UriFormatException when the configured address is not an absolute URI.
        var endpointAddress = new EndpointAddress(new Uri(_serviceURI));

        YKL5NORMETO2Y_WS_COFACEDebitorClient qryclient = new YKL5NORMETO2Y_WS_COFACEDebitorClient(bHttpBinding, endpointAddress);

        try
        {
            // Credentials must be set before Open; the binding sends them as Basic authentication
            // on each call.
            qryclient.ClientCredentials.UserName.Password = _servicePass;
            qryclient.ClientCredentials.UserName.UserName = _serviceUser;

            qryclient.Open();

            PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync qryreq = new PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync();

            // unfiltered query, so get ALL debitors
            qryreq.PBO_COFACEDebitorSimpleSelectionBy = new PBO_COFACEDebitorQueryByElementsSimpleByRequest();
            // A single inclusive selection with the lower boundary '%' is wrapped in an array,
            // because the request takes a list of selection ranges.
            PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID qSelBy = new PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID();
            qSelBy.InclusionExclusionCode = "I";
            qSelBy.IntervalBoundaryTypeCode = "1";
            qSelBy.LowerBoundaryDebitorID = "%";
            qryreq.PBO_COFACEDebitorSimpleSelectionBy.SelectionByDebitorID = new System.Collections.Generic.List<PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID>(new PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID[] { qSelBy }).ToArray();

            qryreq.ProcessingConditions = new QueryProcessingConditions();
            // The unlimited-hits flag is set so the reply is requested without a hit limit.
            qryreq.ProcessingConditions.QueryHitsUnlimitedIndicator = true;

            // The whole reply is received before any database work starts, so a failing or
            // timed-out query leaves the table untouched.
            PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync qryresult = qryclient.QueryByElements(qryreq);

            // GetDbConnection returns null for a storage type matching neither option, in which
            // case Open throws; the using block closes the connection after the loop or on an
            // exception.
            using (DbConnection connection = GetDbConnection())
            {
                connection.Open();
                Console.WriteLine("opening conn");

                // Cleaning runs on the same connection before the inserts, and no transaction
                // wraps them, so an exception part way through keeps whatever statements and rows
                // have already run.
                CleanDebitorTable(connection);

                // process en insert debitors
                Console.WriteLine("fetching debitors");
                foreach (PBO_COFACEDebitorQueryByElementsSimpleByConfirmation item in qryresult.PBO_COFACEDebitor)
                {
                    Console.WriteLine(String.Format("Processing {0}:{1}", item.DebitorID, item.Name));
                    // The column list holds 36 names. The values array below must keep the same
                    // count and order, because ExecuteInsert binds values only by position.
                    // PostalCode fills the Postcode column.
                    string cmdText = "" +
                            "INSERT INTO normeto_debitor (" +
                                "SAP_UUID, DebitorID, Name, Address1, Address2, Address3, Postcode, CityName, CountryCode, CountryName, " +
                                "PaymentTerms, PaymentTermsName, CurrencyCode, CurrencyName, LanguageCode, LanguageName, " +
                                "PhoneNumber, FacsimilieNumber, BankName, BankID, BankAccountID, DefaultContactPerson, " +
                                "CreditLimit, CreditLimitCurrencyCode, TaxNumber, TaxNumberSchemeID, StreetName, HouseID, ContractNumber, " +
                                "InsuranceNumber, IsInsured, CofaceLimit, CofaceLimitCurrencyCode, FactoringRelevant, TopLevelHierarchyGroup, " +
                                "CreditAccount" +
                            ")";
                    // Null-conditional accessors turn a missing composite such as CreditLimit into
                    // null: TextValue then stores an empty string and DoubleValue stores DBNull.
                    // IsInsured and FactoringRelevant go through BoolValue and become 1 or 0.
                    object[] values = new object[] {
                                TextValue(item.SAP_UUID),
                                TextValue(item.DebitorID),
                                TextValue(item.Name),
                                TextValue(item.Address1),
                                TextValue(item.Address2),
                                TextValue(item.Address3),
                                TextValue(item.PostalCode),
                                TextValue(item.CityName),
                                TextValue(item.CountryCode),
                                TextValue(item.CountryName),
                                TextValue(item.PaymentTerms?.Value),
                                TextValue(item.PaymentTermsName),
                                TextValue(item.CurrencyCode),
                                TextValue(item.CurrencyName),
                                TextValue(item.LanguageCode),
                                TextValue(item.LanguageName),
                                TextValue(item.PhoneNumber),
                                TextValue(item.FacsimilieNumber),
                                TextValue(item.BankName),
                                TextValue(item.BankID),
                                TextValue(item.BankAccountID),
                                TextValue(item.DefaultContactPerson),
                                DoubleValue(item.CreditLimit?.Value),
                                TextValue(item.CreditLimit?.currencyCode),
                                TextValue(item.TaxNumber?.Value),
                                TextValue(item.TaxNumber?.schemeID),
                                TextValue(item.StreetName),
                                TextValue(item.HouseID),
                                TextValue(item.ContractNumber),
                                TextValue(item.InsuranceNumber),
                                BoolValue(item.IsInsured),
                                DoubleValue(item.CofaceLimit?.Value),
                                TextValue(item.CofaceLimit?.currencyCode),
                                BoolValue(item.FactoringRelevant),
                                TextValue(item.TopLevelHierarchyGroup),
                                TextValue(item.CreditAccount)
                            };
                    // ExecuteInsert appends the VALUES clause with one marker per value and runs
                    // it on the open connection.
                    ExecuteInsert(connection, cmdText, values);

                }
            }
        }
        finally
        {
            // Disposing a faulted WCF client throws from Close, so a faulted channel is aborted
            // instead; this keeps an exception from the try block from being replaced by one from
            // cleanup.
            if (qryclient.State == CommunicationState.Faulted)
                qryclient.Abort();
            else
                ((IDisposable)qryclient).Dispose();
        }



        // Reached only when the query and all inserts complete; failures leave as exceptions,
        // never as false.
        return true;
    }


    /// <summary>
    /// The two looked-up type names are the same pair used in GetDbCommand and SQLDate, so changing
    /// one means changing all three. Returns null when neither matches.
    /// </summary>
    private DbConnection GetDbConnection()
    {
        if (_storageOptionTyp == StringLookup.Lookup(795585580))
        {
            return new SqlConnection(_storageOptionCon);
        }
        if (_storageOptionTyp == StringLookup.Lookup(795585556))
        {
            return new OleDbConnection(_storageOptionCon);
        }
        return null;
    }

    /// <summary>
    /// Returns the command class matching GetDbConnection's choice, so the command can be attached
    /// to that connection and ExecuteInsert can detect OLE DB by type.
    /// </summary>
    private DbCommand GetDbCommand()
    {
        if (_storageOptionTyp == StringLookup.Lookup(795585580))
        {
            return new SqlCommand();
        }
        if (_storageOptionTyp == StringLookup.Lookup(795585556))
        {
            return new OleDbCommand();
        }
        return null;
    }

    /// <summary>
    /// Binds a fresh command to the caller's already open connection and disposes only the command;
    /// the connection stays open for the next statement.
    /// </summary>
    private void ExecuteNonQuery(DbConnection connection, string cmdText)
    {
        using (DbCommand command = GetDbCommand())
        {
            command.Connection = connection;
            command.CommandText = cmdText;
            command.ExecuteNonQuery();
        }
    }

    private void ExecuteInsert(DbConnection connection, string insertText, object[] values)
    {
        using (DbCommand command = GetDbCommand())
        {
            command.Connection = connection;
            bool positional = command is OleDbCommand;
            string[] markers = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i.ToString(CultureInfo.InvariantCulture);
                // ADO.NET treats a parameter whose Value is null as not supplied, so null is
                // replaced with DBNull.Value to write SQL NULL.
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
                markers[i] = positional ? "?" : parameter.ParameterName;
            }
            command.CommandText = insertText + " VALUES(" + string.Join(",", markers) + ")";
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Never returns null: a null input becomes an empty string, so missing text columns are stored
    /// as '' rather than NULL. Longer strings keep their first 255 characters, e.g. a 300-character
    /// name is cut to 255.
    /// </summary>
    private string TextValue(object val)
    {
        string str = ((val == null) ? string.Empty : val).ToString();
        if (str.Length > 255)
        {
            str = str.Substring(0, 255);
        }
        return str;
    }

    /// <summary>
    /// Converts through ToString and Double.Parse, both in the current culture, so a decimal
    /// formatted and parsed under the same culture round-trips; null becomes DBNull for a NULL
    /// column.
    /// </summary>
    private object DoubleValue(object val)
    {
        if (val == null)
        {
            return DBNull.Value;
        }
        return Double.Parse(val.ToString());
    }

    /// <summary>
    /// Unboxes the argument as bool, so it expects a boxed bool; true gives 1 and false gives 0 for
    /// an integer column.
    /// </summary>
    private int BoolValue(object boolVal)
    {
        return (bool)boolVal ? 1 : 0;
    }

    private string SQLBool(Object boolVal)
    {
        if ((bool)boolVal)
        {
            return "1";
        }
        else
        {
            return "0";
        }
    }

    /// <summary>
    /// Builds a Unicode SQL literal. It truncates to 255 characters first, then doubles each single
    /// quote, e.g. O'Neil becomes N'O''Neil'. Because doubling comes after truncation, the literal
    /// can hold more than 255 characters.
    /// </summary>
    private string SQLQuote(object val)
    {
        string str = ((val == null) ? string.Empty : val).ToString();
        if (str.Length > 255)
        {
            str = str.Substring(0, 255);
        }
        return String.Format("N'{0}'", str.Replace("'", "''").ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Writes numbers with the invariant culture so the decimal separator is always a point: under
    /// a comma-decimal culture, an input showing 12,5 parses to 12.5 and is written as 12.5. Null
    /// yields the keyword NULL.
    /// </summary>
    private string SQLNum(Object val)
    {
        string str;
        if (val == null)
        {
            str = "NULL";
        }
        else
        {
            str = Double.Parse(val.ToString()).ToString(CultureInfo.InvariantCulture);
        }
        return str;
    }

    /// <summary>
    /// Null and DateTime.MinValue both become NULL. The SQL Server type gets a quoted 'yyyy-MM-dd
    /// HH:mm:ss' literal. The OLE DB type gets a literal between # signs with the time part removed
    /// through Date. Any other type gives NULL.
    /// </summary>
    private string SQLDate(object val)
    {
        string str;
        if (val == null || (DateTime)val == DateTime.MinValue)
        {
            str = "NULL";
        }
        else
        {
            if (_storageOptionTyp == StringLookup.Lookup(795585580))
            {
                DateTime item = (DateTime)val;
                str = SQLQuote(item.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else if (_storageOptionTyp == StringLookup.Lookup(795585556))
            {
                DateTime dtVal = (DateTime)val;
                dtVal = dtVal.Date;
                str = "#" + dtVal.ToString("MM/dd/yyyy") + "#";
            }
            else
            {
                str = "NULL";
            }
        }

        return str;
    }

    /// <summary>
    /// The first statement runs only when the probe query for the looked-up column succeeds; the
    /// second always runs afterwards, in that order.
    /// </summary>
    private void CleanDebitorTable(DbConnection connection)
    {
        if (ColumnExistsInTable(connection, StringLookup.Lookup(795590483), StringLookup.Lookup(795590468)))
        {
            ExecuteNonQuery(connection, StringLookup.Lookup(795590455));
        }
        ExecuteNonQuery(connection, StringLookup.Lookup(795590421));
    }

    /// <summary>
    /// Treats success of a probe query as proof that the column exists. The query is built from a
    /// prefix, the field name, a middle part and the table name, and the reader is opened and
    /// closed without reading rows. Any exception, including one from a missing table, yields
    /// false.
    /// </summary>
    private bool ColumnExistsInTable(DbConnection connection, string tableName, string fieldName)
    {
        bool result = false;
        try
        {
            string cmdText = StringLookup.Lookup(795589180) + fieldName + StringLookup.Lookup(795589136) + tableName ?? "";
            using (DbCommand command = GetDbCommand())
            {
                command.Connection = connection;
                command.CommandText = cmdText;
                using (DbDataReader dataReader = command.ExecuteReader())
                {
                    dataReader.Close();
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

    /// <summary>
    /// Nothing to release: the service client and database connection are created and disposed
    /// inside each QueryAllDebitors call.
    /// </summary>
    public void Dispose()
    {

    }
}
