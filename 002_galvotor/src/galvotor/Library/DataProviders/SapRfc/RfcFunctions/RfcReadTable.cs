/*
 * Reads a remote SAP table through the configured table-reading function module and exposes it
 * like an ADO.NET data reader. Open fills the FIELDS and OPTIONS tables from the parameters and
 * invokes the function inside a stateful session context. It keeps the returned DATA and FIELDS
 * tables, which stay valid until Close ends the context. Each DATA row is one string, and
 * GetString cuts a field out of it using the offset and length listed in FIELDS. GetSchemaTable
 * runs the same call with NO_DATA set, so it can describe the columns without fetching rows. Both
 * paths build an ADO.NET-style schema table with extra Rfc* columns.
 */
using SAP.Middleware.Connector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;

namespace galvotor.Library.DataProviders.SapRfc.RfcFunctions
{

    /// <summary>
    /// SAP Function reader class
    /// </summary>
    /// <remarks>
    /// This class reads the items from a function (mainly the contents of a table)
    /// with a method and syntax comparable to an ADO.NET data reader.
    /// The Function can be read by instantiating a class of this kind and can then be
    /// read line for line, value for value.
    /// </remarks>
    class RfcReadTable : IDisposable, ISapRfcReadTable
	{
        // Variablen
        private RfcReadTableParameters _Parameters;
        /// <summary>
        /// _Repo and _Function are kept only while the reader is open and are cleared by Close.
        /// </summary>
        private RfcRepository _Repo;
        private RfcDestination _Destination;
        private IRfcFunction _Function;
        /// <summary>
        /// Result rows from Open. Each row holds the whole record as a single string in its first
        /// column.
        /// </summary>
        private IRfcTable _DataRfcTable;
        /// <summary>
        /// One row per requested field: name, offset, length, type and description. GetString uses
        /// it to locate values inside a DATA row.
        /// </summary>
        private IRfcTable _FieldsRfcTable;
        private DataTable _SchemaTable;

        private bool _IsOpen;
        private bool _TestUsingXml;
        /// <summary>
        /// Current DATA row. It is -1 before the first Read, so Read's increment lands on row 0.
        /// </summary>
        private int _internalIndex = -1;

        /// <summary>
        /// Constructor of the function class
        /// </summary>
        /// <param name="destination"></param>
        /// <param name="parameters"></param>
        public RfcReadTable(RfcDestination destination, RfcReadTableParameters parameters)
        {
            // The constructor makes no remote call. The destination is first used by
            // GetSchemaTable or Open.
            _IsOpen = false;
            _internalIndex = -1;
            _Destination = destination;
            _Parameters = parameters;
        }


        /// <summary>
        /// The result is cached in _SchemaTable, so the remote call runs only on the first request.
        /// A later Open replaces the cached table with one built from its own call.
        /// </summary>
        public DataTable GetSchemaTable()
		{
            if (_SchemaTable == null)
            {
                RfcSessionManager.BeginContext(_Destination);
                try
                {
                    IRfcFunction function = _Destination.Repository.CreateFunction(_Parameters.FunctionName);
                    function.SetValue("QUERY_TABLE", _Parameters.Table.ToUpper());
                    // RowCount and RowSkips are passed as decimal text, for example 100 becomes
                    // "100".
                    function.SetValue("ROWCOUNT", string.Format("{0}", _Parameters.RowCount));
                    function.SetValue("ROWSKIPS", string.Format("{0}", _Parameters.RowSkips));
                    // "Y" tells the function to return only FIELDS and no DATA rows, which is
                    // enough to build the schema.
                    function.SetValue("NO_DATA", "Y");
                    function.SetValue("DELIMITER", _Parameters.Delimiter);
                    // FIELDS and OPTIONS have to be filled before Invoke, because they are input
                    // tables of the call.
                    RfcReadTableSetTableFIELDS(ref function, _Parameters);
                    RfcReadTableSetTableOPTIONS(ref function, _Parameters);
                    function.Invoke(_Destination);
                    _FieldsRfcTable = function.GetTable("FIELDS");
                    _SchemaTable = GetSchemaTableFromRfcTable(_FieldsRfcTable, _Parameters.Table);
                    // The session context is ended on success and again in the catch, so
                    // GetSchemaTable never leaves a context open.
                    RfcSessionManager.EndContext(_Destination);
                }
                catch (Exception ex)
                {
                    RfcSessionManager.EndContext(_Destination);
                    throw;
                }
            }
            return _SchemaTable;
        }


        /// <summary>
        /// Reads _SchemaTable directly, so GetSchemaTable or Open must have run first. After Close
        /// this is null again.
        /// </summary>
        public int FieldCount
        {
            get { return _SchemaTable.Rows.Count;  }
        }


        /// <summary>
        /// The session context is ended only when the reader is still open. Read already closes at
        /// the end of the rows, so a later Dispose does not end the context a second time.
        /// </summary>
        public void Dispose()
		{
            // Den Manager benachrichtigen, das wir unsere Ressourcen nicht freigegeben haben
            if (_IsOpen)
            {
                Close();
            }
        }

        /// <summary>
        /// Open the Function for read
        /// </summary>
        public void Open()
		{
            // Hiermit wird bestätigt, das die Verbindung aufrecht erhalten wird (Serverstatefull) bis Begin/EndContext
            RfcSessionManager.BeginContext(_Destination);

            // The context begun just before the try stays open until Close after a successful
            // Open. On failure it is ended in the catch before the exception is rethrown.
            try
            {
                _Repo = _Destination.Repository;
                _Function = _Destination.Repository.CreateFunction(_Parameters.FunctionName);

                _Function.SetValue("QUERY_TABLE", _Parameters.Table.ToUpper());
                _Function.SetValue("ROWCOUNT", string.Format("{0}", _Parameters.RowCount));
                _Function.SetValue("ROWSKIPS", string.Format("{0}", _Parameters.RowSkips));
                // An empty value makes the function return the DATA rows as well as FIELDS.
                _Function.SetValue("NO_DATA", "");
                _Function.SetValue("DELIMITER", _Parameters.Delimiter);
                RfcReadTableSetTableFIELDS(ref _Function, _Parameters);
                RfcReadTableSetTableOPTIONS(ref _Function, _Parameters);

                // Cursor in der Tabelle auf Anfang setzen
                _internalIndex = -1;
                // Invoke performs the remote call. DATA and FIELDS can be read only after it
                // returns.
                _Function.Invoke(_Destination);
                _DataRfcTable = _Function.GetTable("DATA");
                _FieldsRfcTable = _Function.GetTable("FIELDS");

                _SchemaTable = GetSchemaTableFromRfcTable(_FieldsRfcTable, _Parameters.Table);
            }
            catch (Exception)
            {
                RfcSessionManager.EndContext(_Destination);
                throw;
            }
            // The reader is marked open only after the call and schema build succeed, so a failed
            // Open leaves it closed.
            _IsOpen = true;
        }


        /// <summary>
        /// Close the Function
        /// </summary>
        public void Close()
        {
            // Manager benachrichtigen, das wir fertig sind mit der Serverstateful connection
            RfcSessionManager.EndContext(_Destination);
            // After Close all result tables are null, so GetString, GetValue and FieldCount cannot
            // be used until the next Open.
            _Repo = null;
            _Function = null;
            _SchemaTable = null;
            _DataRfcTable = null;
            _FieldsRfcTable = null;
            _Function = null;
            _IsOpen = false;
        }


        public bool IsOpen
        {
            get { return _IsOpen; }
        }

        /// <summary>
        /// Read a record. When the function is not yet open, it is opened first
        /// </summary>
        /// <returns></returns>
        public bool Read()
		{
            // Read opens lazily, which resets the cursor to -1. With 3 DATA rows, the calls return
            // true at indices 0, 1 and 2, and the fourth call closes and returns false.
            if (!_IsOpen) Open();

            // Has the function a result?
            if (_DataRfcTable.RowCount <= 0)
            {
                // An empty result closes the reader at once, so the first Read returns false and
                // the session context is released.
                Close();
                return false;
            }

            // When the internal index is not at the last record, increase the index and return the item
            if (_internalIndex < (_DataRfcTable.RowCount - 1))
            {
                _internalIndex++;
                return true;
            }
            else
            {
                // Because the reader is now closed, one more Read would call Open again and rerun
                // the whole remote call from the first row.
                Close();
                return false;
            }
        }


        /// <summary>
        /// Populate a datatable with the response result
        /// </summary>
        /// <param name="RfcTable"></param>
        /// <param name="dataTable"></param>
        private void PopulateDataTableWA(IRfcTable RfcTable, DataTable dataTable, IRfcTable fields)
        {
            // the number or records in the rfctable
            int tableCount = RfcTable.RowCount;
            // Copies every DATA row into dataTable. Each row's single string is cut up with the
            // offsets and lengths in fields. dataTable needs at least fields.Count columns, in the
            // same order as fields.
            for (int i = 0; i < tableCount; i++)
            {
                // Set the index to the current row
                RfcTable.CurrentIndex = i;

                // Row van de datatable toevoegen
                DataRow row = dataTable.NewRow();

                // Res1 var as no Serialization!
                String wa = RfcTable.CurrentRow[0].GetString();

                // Get the details about the fields
                for (int j = 0; j < fields.Count; j++)
                {
                    // FIELDS column 1 is the offset and column 2 the length, both returned as
                    // text. Int32.Parse throws if either is not a number.
                    int StartPos = Int32.Parse(fields[j].GetString(1));
                    int FieldLength = Int32.Parse(fields[j].GetString(2));
                    String value;
                    // Short rows are tolerated. With offset 10 and length 5 on a 14-character row,
                    // 15 > 14, so the value is the remaining 4 characters. With offset 14 or more,
                    // the value is empty.
                    if (StartPos >= wa.Length)
                    {
                        // Start position is past the end of the string.
                        value = String.Empty;
                    }
                    else if (StartPos + FieldLength > wa.Length)
                    {
                        // Not enough data left to fill.
                        value = wa.Substring(StartPos).Trim();
                    }
                    else
                    {
                        // Enough data remaining to fill.
                        value = wa.Substring(StartPos, FieldLength).Trim();
                    }
                    row[j] = value;
                }

                // Add the row to the table
                dataTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// Produces one schema row per FIELDS entry. The standard SchemaTableColumn columns let
        /// generic data-reader code consume it. The extra Rfc* columns keep the raw name, offset,
        /// length, type and description returned by SAP.
        /// </summary>
        private static System.Data.DataTable GetSchemaTableFromRfcTable(
            IRfcTable table,
            string tableName)
        {
            System.Data.DataTable schemaTable = new System.Data.DataTable("SchemaTable");

            // The invariant locale keeps sorting and comparisons on the schema table independent
            // of the user's regional settings.
            schemaTable.Locale = CultureInfo.InvariantCulture;

            DataColumn schemaColumnName = new DataColumn(SchemaTableColumn.ColumnName, typeof(string));
            DataColumn schemaColumnOrdinal = new DataColumn(SchemaTableColumn.ColumnOrdinal, typeof(int));
            DataColumn schemaColumnSize = new DataColumn(SchemaTableColumn.ColumnSize, typeof(int));
            DataColumn schemaColumnNumericPrecision = new DataColumn(SchemaTableColumn.NumericPrecision, typeof(short));
            DataColumn schemaColumnNumericScale = new DataColumn(SchemaTableColumn.NumericScale, typeof(short));
            DataColumn schemaColumnDataType = new DataColumn(SchemaTableColumn.DataType, typeof(Type));
            DataColumn schemaColumnProviderSpecificDataType = new DataColumn(SchemaTableOptionalColumn.ProviderSpecificDataType, typeof(Type));
            DataColumn schemaColumnNonVersionedProviderType = new DataColumn(SchemaTableColumn.NonVersionedProviderType, typeof(int));
            DataColumn schemaColumnProviderType = new DataColumn(SchemaTableColumn.ProviderType, typeof(int));
            DataColumn schemaColumnIsLong = new DataColumn(SchemaTableColumn.IsLong, typeof(bool));
            DataColumn schemaColumnAllowDBNull = new DataColumn(SchemaTableColumn.AllowDBNull, typeof(bool));
            DataColumn schemaColumnIsReadOnly = new DataColumn(SchemaTableOptionalColumn.IsReadOnly, typeof(bool));
            DataColumn schemaColumnIsRowVersion = new DataColumn(SchemaTableOptionalColumn.IsRowVersion, typeof(bool));
            DataColumn schemaColumnIsUnique = new DataColumn(SchemaTableColumn.IsUnique, typeof(bool));
            DataColumn schemaColumnIsKey = new DataColumn(SchemaTableColumn.IsKey, typeof(bool));
            DataColumn schemaColumnServerName = new DataColumn(SchemaTableOptionalColumn.BaseServerName, typeof(string));
            DataColumn schemaColumnCatalogName = new DataColumn(SchemaTableOptionalColumn.BaseCatalogName, typeof(string));
            DataColumn schemaColumnColumnName = new DataColumn(SchemaTableColumn.BaseColumnName, typeof(string));
            DataColumn schemaColumnSchemaName = new DataColumn(SchemaTableColumn.BaseSchemaName, typeof(string));
            DataColumn schemaColumnTableName = new DataColumn(SchemaTableColumn.BaseTableName, typeof(string));
            DataColumn schemaColumnIsAliased = new DataColumn(SchemaTableColumn.IsAliased, typeof(bool));
            DataColumn isExpressionColumn = new DataColumn(SchemaTableColumn.IsExpression, typeof(bool));
            DataColumn isIdentityColumn = new DataColumn("IsIdentity", typeof(bool));
            DataColumn isAutoIncrementColumn = new DataColumn(SchemaTableOptionalColumn.IsAutoIncrement, typeof(bool));
            DataColumn isHiddenColumn = new DataColumn(SchemaTableOptionalColumn.IsHidden, typeof(bool));

            DataColumn dataTypeNameColumn = new DataColumn("DataTypeName", typeof(string));
            DataColumn udtAssemblyQualifiedNameColumn = new DataColumn("UdtAssemblyQualifiedName", typeof(string));
            DataColumn xmlSchemaCollectionDatabaseColumn = new DataColumn("XmlSchemaCollectionDatabase", typeof(string));
            DataColumn xmlSchemaCollectionOwningSchemaColumn = new DataColumn("XmlSchemaCollectionOwningSchema", typeof(string));
            DataColumn xmlSchemaCollectionNameColumn = new DataColumn("XmlSchemaCollectionName", typeof(string));
            DataColumn isColumnSet = new DataColumn("IsColumnSet", typeof(bool));

            // Add separateley RFC Return information
            DataColumn rfcFieldName = new DataColumn("RfcFieldName", typeof(string));
            DataColumn rfcColumnOffset = new DataColumn("RfcFieldOffset", typeof(int));
            DataColumn rfcColumnLength = new DataColumn("RfcFIeldLength", typeof(int));
            DataColumn rfcFieldType = new DataColumn("RfcFieldType", typeof(string));
            DataColumn rfcFieldText = new DataColumn("RfcFieldText", typeof(string));

            // The defaults fill the ordinal and IsLong for rows that do not set them. Every other
            // standard column is left empty by the loop below.
            schemaColumnOrdinal.DefaultValue = 0;
            schemaColumnIsLong.DefaultValue = false;

            DataColumnCollection columns = schemaTable.Columns;

            columns.Add(schemaColumnName);
            columns.Add(schemaColumnOrdinal);
            columns.Add(schemaColumnSize);
            columns.Add(schemaColumnNumericPrecision);
            columns.Add(schemaColumnNumericScale);
            columns.Add(schemaColumnIsUnique);
            columns.Add(schemaColumnIsKey);
            columns.Add(schemaColumnServerName);
            columns.Add(schemaColumnCatalogName);
            columns.Add(schemaColumnColumnName);
            columns.Add(schemaColumnSchemaName);
            columns.Add(schemaColumnTableName);
            columns.Add(schemaColumnDataType);
            columns.Add(schemaColumnAllowDBNull);
            columns.Add(schemaColumnProviderType);
            columns.Add(schemaColumnIsAliased);
            columns.Add(isExpressionColumn);
            columns.Add(isIdentityColumn);
            columns.Add(isAutoIncrementColumn);
            columns.Add(schemaColumnIsRowVersion);
            columns.Add(isHiddenColumn);
            columns.Add(schemaColumnIsLong);
            columns.Add(schemaColumnIsReadOnly);
            columns.Add(schemaColumnProviderSpecificDataType);
            columns.Add(dataTypeNameColumn);
            columns.Add(xmlSchemaCollectionDatabaseColumn);
            columns.Add(xmlSchemaCollectionOwningSchemaColumn);
            columns.Add(xmlSchemaCollectionNameColumn);
            columns.Add(udtAssemblyQualifiedNameColumn);
            columns.Add(schemaColumnNonVersionedProviderType);
            columns.Add(isColumnSet);
            columns.Add(rfcFieldName);
            columns.Add(rfcColumnOffset);
            columns.Add(rfcColumnLength);
            columns.Add(rfcFieldType);
            columns.Add(rfcFieldText);

            // The FIELDS columns are read by position: 0 is the name, 1 the offset, 2 the length,
            // 3 the type and 4 the description. ColumnSize takes the length, and Ordinal is the
            // row position that GetString and GetValue use as their index.
            int rowcount = table.Count;
            schemaTable.MinimumCapacity = rowcount;
            for (int i = 0; i < rowcount; ++i)
            {
                IRfcStructure rfcColumn = table[i];
                string columnName = rfcColumn.GetString(0);

                DataRow schemaRow = schemaTable.NewRow();
                // DataType is always object, because every value is returned as text cut from the
                // DATA string.
                schemaRow[schemaColumnDataType] = typeof(Object);
                schemaRow[schemaColumnName] = rfcColumn.GetString(0);
                schemaRow[schemaColumnOrdinal] = i;
                schemaRow[schemaColumnSize] = rfcColumn.GetInt(2);

                schemaRow[dataTypeNameColumn] = rfcColumn.GetString(3);

                schemaRow[rfcFieldName] = rfcColumn.GetString(0);
                schemaRow[rfcColumnOffset] = rfcColumn.GetInt(1);
                schemaRow[rfcColumnLength] = rfcColumn.GetInt(2);
                schemaRow[rfcFieldType] = rfcColumn.GetString(3);
                schemaRow[rfcFieldText] = rfcColumn.GetString(4);

                schemaTable.Rows.Add(schemaRow);
                // AcceptChanges marks each row as unchanged, so the schema table carries no
                // pending row changes.
                schemaRow.AcceptChanges();
            }

            return schemaTable;
        }

        /// <summary>
        /// FieldNames is a comma-separated list that is trimmed and upper-cased item by item. For
        /// example, "matnr, werks" appends the rows MATNR and WERKS. j always addresses the row
        /// just appended. An empty list still appends one row with an empty name.
        /// </summary>
        private static void RfcReadTableSetTableFIELDS(ref IRfcFunction function, RfcReadTableParameters parms)
        {
            // FIELDS
            IRfcTable saprfcFIELDS = function.GetTable("FIELDS");
            var fields = parms.FieldNames.Split(',');
            int j = 0;
            foreach (string field in fields)
            {
                saprfcFIELDS.Append();
                saprfcFIELDS[j].SetValue("FIELDNAME", field.Trim().ToUpper());
                j++;
            }
        }

        /// <summary>
        /// Turns a WHERE clause into OPTIONS text rows, one condition per line. "WHERE A = 1 AND B
        /// = 2" first becomes "A = 1" + newline + " AND B = 2", and the leading WHERE is dropped.
        /// The text is split on each newline character, so a two-character newline also yields an
        /// empty row between the conditions. The rows are then trimmed: "A = 1", "", "AND B = 2".
        /// The WHERE and AND matches are case-sensitive and need surrounding spaces.
        /// </summary>
        private static void RfcReadTableSetTableOPTIONS(ref IRfcFunction function, RfcReadTableParameters parms)
        {
            // OPTIONS
            IRfcTable saprfcOPTIONS = function.GetTable("OPTIONS");
            string checkCr = parms.WhereClause.Trim();
            checkCr = checkCr.Replace(" AND ", Environment.NewLine + " AND ");
            if (checkCr.StartsWith("WHERE "))
            {
                checkCr = checkCr.Remove(0, "WHERE ".Length);
            }
            int j = 0;
            foreach (string criteria in checkCr.Split(Environment.NewLine.ToCharArray()))
            {
                saprfcOPTIONS.Append();
                saprfcOPTIONS[j].SetValue("TEXT", criteria.Trim());
                j++;
            }
        }
        /// <summary>
        /// i is the field ordinal into FIELDS. The DATA cursor is moved to the current Read
        /// position, and the substring is cut and trimmed, with the same clamping for short rows as
        /// the population method above. GetString needs an open reader positioned by Read.
        /// </summary>
        public string GetString(int i)
        {
            _DataRfcTable.CurrentIndex = _internalIndex;

            // Get GetString is not Sert serialized (resolved seen) issue
            String wa = _DataRfcTable.CurrentRow[0].GetString();

            int StartPos = Int32.Parse(_FieldsRfcTable[i].GetString(1));
            int FieldLength = Int32.Parse(_FieldsRfcTable[i].GetString(2));

            String value = null;
            if (StartPos >= wa.Length)
            {
                // Start position is past the end of the string.
                value = String.Empty;
            }
            else if (StartPos + FieldLength > wa.Length)
            {
                // Not enough data left to fill.
                value = wa.Substring(StartPos).Trim();
            }
            else
            {
                // Enough data remaining to fill.
                value = wa.Substring(StartPos, FieldLength).Trim();
            }

            return value;
        }

        /// <summary>
        /// Values are never converted, so GetValue returns the same trimmed string as GetString.
        /// </summary>
        public object GetValue(int i)
        {
            // object values are equal to strings
            return GetString(i);
        }
    }
}
