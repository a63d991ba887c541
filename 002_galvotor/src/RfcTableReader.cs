/*
 * Calls a configured RFC function on a connector destination and exposes its output either as a
 * schema table or as a forward-only row reader. GetDataTable and OpenSqlWriter fill the same
 * inputs, invoke the function and turn the returned field metadata into a schema table through
 * FillTable. Each result row carries one fixed-width text buffer, and ReadMessage cuts a field out
 * of the current row using that metadata's start offset and length. A stateful session context is
 * begun before each invocation and ended on failure, by CloseSqlWriter, or when NextDataTableRow
 * runs out of rows.
 */
using SAP.Middleware.Connector;
using System;
using System.Collections;
using System.Data;
using System.Globalization;

internal sealed class RfcTableReader : IDisposable, IMessageReader
{
    #region fields
    private ServerOptions _options;
    private RfcRepository _rfcRespository;
    private RfcDestination _rfcDestination;
    private IRfcFunction _destinationFunction;
    /// <summary>
    /// Result rows of the open reader; column 0 of each row is the text buffer that fields are
    /// sliced from.
    /// </summary>
    private IRfcTable _rfcDataE71Result;
    /// <summary>
    /// One row per field: column 0 is the name, 1 the zero-based start offset into the buffer, 2
    /// the length, and 3 and 4 are copied into the schema table.
    /// </summary>
    private IRfcTable _rfcMetadata;
    /// <summary>
    /// Schema table returned by GetDataTable. While it is non-null no new call is made, and
    /// CloseSqlWriter clears it so the next request invokes the function again.
    /// </summary>
    private DataTable _cachedDataTable;
    /// <summary>
    /// True only between a fully successful OpenSqlWriter and CloseSqlWriter; Dispose and
    /// NextDataTableRow use it to decide whether a session context is open.
    /// </summary>
    private Boolean _isDataTableReading = false;
    /// <summary>
    /// Index of the current result row; -1 means before the first row, and NextDataTableRow
    /// increments it before the row is read.
    /// </summary>
    private int _dataTableReadingIndex = -1;
    #endregion

    #region constructors
    /// <summary>
    /// Only stores the destination and options; no remote call happens until GetDataTable or
    /// NextDataTableRow.
    /// </summary>
    public RfcTableReader(RfcDestination sapDest, ServerOptions options)
    {
        _isDataTableReading = false;
        _dataTableReadingIndex = -1;

        _rfcDestination = sapDest;
        _options = options;
    }
    #endregion

    #region public members
    #region SAP->DataTable

    /// <summary>
    /// Returns a description of the fields, one row per metadata entry, not the data rows, and
    /// caches it. A second call, or a call while the reader is open, returns the stored table
    /// without invoking again. The result-row table of this invocation is not kept.
    /// </summary>
    public DataTable GetDataTable()
    {
        if (_cachedDataTable == null)
        {
            // The context keeps the calls on this destination within one stateful session until
            // EndContext.
            RfcSessionManager.BeginContext(_rfcDestination);
            try
            {
                var repository = _rfcDestination.Repository;
                IRfcFunction function = _rfcDestination.Repository.CreateFunction(_options.FunctionName());

                function.SetValue(StringLookup.Lookup(795557249), _options.Database().ToUpper());
                function.SetValue(StringLookup.Lookup(795556979), String.Format(StringLookup.Lookup(795574979), _options.Timeout()));
                function.SetValue(StringLookup.Lookup(795556960), String.Format(StringLookup.Lookup(795574979), _options.RetryCount()));
                function.SetValue(StringLookup.Lookup(795556945), StringLookup.Lookup(795556959));

                function.SetValue(StringLookup.Lookup(795556935), _options.Server());

                // Segments are filled before FillParameters and Invoke; the table FillSegments
                // writes into is the same one read back as metadata after the call.
                FillSegments(ref function, _options);
                FillParameters(ref function, _options);

                function.Invoke(_rfcDestination);

                // Get result data
                _rfcMetadata = function.GetTable(StringLookup.Lookup(795556919));
                _cachedDataTable = FillTable(_rfcMetadata, _options.Database());
                // On an exception the catch ends the context and rethrows it unchanged.
                RfcSessionManager.EndContext(_rfcDestination);

            }
            catch (Exception)
            {
                RfcSessionManager.EndContext(_rfcDestination);
                throw;
            }
        }

        return _cachedDataTable;
    }

    /// <summary>
    /// Counts rows of the schema table, which is the number of fields rather than result rows.
    /// Throws NullReferenceException before the first GetDataTable or OpenSqlWriter and after
    /// CloseSqlWriter.
    /// </summary>
    public int GetRowCount()
    {
        return _cachedDataTable.Rows.Count;
    }
    #endregion

    #region SAP->sqlWriter

    /// <summary>
    /// Ends the session context only while a reader is open, so disposing after NextDataTableRow
    /// returned false does not end it a second time.
    /// </summary>
    public void Dispose()
    {
        if (_isDataTableReading)
            CloseSqlWriter();
    }

    /// <summary>
    /// Uses the same inputs as GetDataTable except that the flag parameter is an empty string. The
    /// row index is reset before Invoke, and the reading flag is set last, so it becomes true only
    /// after the result and metadata tables are both stored.
    /// </summary>
    public void OpenSqlWriter()
    {
        RfcSessionManager.BeginContext(_rfcDestination);

        try
        {
            _rfcRespository = _rfcDestination.Repository;
            _destinationFunction = _rfcDestination.Repository.CreateFunction(_options.FunctionName());

            _destinationFunction.SetValue(StringLookup.Lookup(795557249), _options.Database().ToUpper());
            _destinationFunction.SetValue(StringLookup.Lookup(795556979), String.Format(StringLookup.Lookup(795574979), _options.Timeout()));
            _destinationFunction.SetValue(StringLookup.Lookup(795556960), String.Format(StringLookup.Lookup(795574979), _options.RetryCount()));
            _destinationFunction.SetValue(StringLookup.Lookup(795556945), String.Empty);

            _destinationFunction.SetValue(StringLookup.Lookup(795556935), _options.Server());

            FillSegments(ref _destinationFunction, _options);
            FillParameters(ref _destinationFunction, _options);
            _dataTableReadingIndex = -1;

            _destinationFunction.Invoke(_rfcDestination);

            _rfcDataE71Result = _destinationFunction.GetTable(StringLookup.Lookup(795556898));
            _rfcMetadata = _destinationFunction.GetTable(StringLookup.Lookup(795556919));
            _cachedDataTable = FillTable(_rfcMetadata, _options.Database());

            _isDataTableReading = true;
        }
        catch (Exception)
        {
            // The context is ended here, as the reading flag that Dispose checks is not yet set.
            RfcSessionManager.EndContext(_rfcDestination);
            throw;
        }
    }

    /// <summary>
    /// Ends the context and drops every reference from the last invocation, including the cached
    /// schema table, so GetRowCount and ReadMessage cannot be used until the next open.
    /// </summary>
    public void CloseSqlWriter()
    {
        RfcSessionManager.EndContext(_rfcDestination);

        _rfcRespository = null;
        _destinationFunction = null;
        _cachedDataTable = null;
        _rfcMetadata = null;
        _rfcDataE71Result = null;
        _destinationFunction = null;

        _isDataTableReading = false;
    }

    public Boolean IsDataTableReading()
    {
        return _isDataTableReading;
    }

    /// <summary>
    /// Opens the reader on first use and advances one row per call. With three result rows the
    /// calls return true for indexes 0, 1 and 2, then false, which also closes the reader; an empty
    /// result closes and returns false at once. A call after false opens again and invokes the
    /// function anew from row 0, so callers must stop on the first false.
    /// </summary>
    public bool NextDataTableRow()
    {
        if (!_isDataTableReading)
        {
            OpenSqlWriter();
        }
        if (_rfcDataE71Result.RowCount > 0)
        {

            if (_dataTableReadingIndex < _rfcDataE71Result.RowCount - 1)
            {
                _dataTableReadingIndex++;
                return true;
            }
            else
            {
                CloseSqlWriter();
                return false;
            }
        }
        else
        {
            CloseSqlWriter();
            return false;
        }
    }

    #endregion
    #endregion

    #region private members
    #region SAP->DataTable

    /// <summary>
    /// Copies every result row into dataTable, placing each metadata field in the column with the
    /// same index, so dataTable needs at least as many columns as there are metadata rows. Offsets
    /// and lengths are parsed from strings again for each row.
    /// </summary>
    private void FillRow(IRfcTable rfcDataE71, DataTable dataTable, IRfcTable rfcMetadata)
    {
        for (Int32 x2 = 0; x2 < rfcDataE71.RowCount; x2++) // column
        {
            // haal het huidig objectje op
            rfcDataE71.CurrentIndex = x2;

            DataRow dtRow = dataTable.NewRow();
            String iDocText = rfcDataE71.CurrentRow[0].GetString(); //IDOC_BUFFER RFC tabel

            for (Int32 x1 = 0; x1 < ((ICollection)rfcMetadata).Count; x1++)
            {
                var tMetadata = rfcMetadata[x1];

                Int32 fldStartPos = Int32.Parse(tMetadata.GetString(1)); // haal de startpositie op (kolom)
                Int32 fldLenght = Int32.Parse(tMetadata.GetString(2)); // haal de lengte op (kolom)

                // anders krijgen we errors wanneer fldstart abv de iDocLen ligt
                string sqlFldVal = null;
                // Fields are clamped to the buffer. With a 10-character buffer, start 12 gives an
                // empty string, start 8 with length 5 gives the last 2 characters, and start 2
                // with length 5 gives characters 2 to 6. Each result is trimmed.
                if (fldStartPos >= iDocText.Length)
                {
                    sqlFldVal = String.Empty; // laten we leeg
                }
                else if (fldLenght + fldStartPos > iDocText.Length) // en wanneer het tot voorbij de IDoclen gaat
                {
                    sqlFldVal = iDocText.Substring(fldStartPos).Trim(); // pak eerste deel
                }
                else
                {
                    sqlFldVal = iDocText.Substring(fldStartPos, fldLenght).Trim();
                }
                dtRow[x1] = sqlFldVal;
            }
            dataTable.Rows.Add(dtRow);
        }

    }

    /// <summary>
    /// Builds a table shaped like the result of DbDataReader.GetSchemaTable, using the standard
    /// SchemaTableColumn and SchemaTableOptionalColumn names. Extra looked-up columns hold the
    /// source offset, the size and two per-field texts. Only a handful of columns get values; the
    /// rest stay DBNull except the two defaults set below.
    /// </summary>
    private static DataTable FillTable(IRfcTable rfcMetadata, String viewName)
    {
        DataRow tRow;
        IRfcStructure structInfo;

        DataTable schemaTable = new DataTable(StringLookup.Lookup(795556911));

        // Invariant locale keeps sorting and comparisons in the table independent of the machine's
        // culture.
        schemaTable.Locale = CultureInfo.InvariantCulture;

        DataColumn columnColumnName = new DataColumn(System.Data.Common.SchemaTableColumn.ColumnName, typeof(System.String));

        DataColumn columnColumnOrdinal = new DataColumn(System.Data.Common.SchemaTableColumn.ColumnOrdinal, typeof(System.Int32));
        columnColumnOrdinal.DefaultValue = 0;

        DataColumn columnColumnSize = new DataColumn(System.Data.Common.SchemaTableColumn.ColumnSize, typeof(System.Int32));
        DataColumn columnNumericPrecision = new DataColumn(System.Data.Common.SchemaTableColumn.NumericPrecision, typeof(System.Int16));
        DataColumn columnNumericScale = new DataColumn(System.Data.Common.SchemaTableColumn.NumericScale, typeof(System.Int16));

        DataColumn columnIsUnique = new DataColumn(System.Data.Common.SchemaTableColumn.IsUnique, typeof(Boolean));
        DataColumn columnIsKey = new DataColumn(System.Data.Common.SchemaTableColumn.IsKey, typeof(Boolean));

        DataColumn columnBaseServerName = new DataColumn(System.Data.Common.SchemaTableOptionalColumn.BaseServerName, typeof(System.String));
        DataColumn columnBaseCatalogName = new DataColumn(System.Data.Common.SchemaTableOptionalColumn.BaseCatalogName, typeof(System.String));
        DataColumn columnBaseColumnName = new DataColumn(System.Data.Common.SchemaTableColumn.BaseColumnName, typeof(System.String));
        DataColumn columnBaseSchemaName = new DataColumn(System.Data.Common.SchemaTableColumn.BaseSchemaName, typeof(System.String));
        DataColumn columnBaseTableName = new DataColumn(System.Data.Common.SchemaTableColumn.BaseTableName, typeof(System.String));

        DataColumn columnDataType = new DataColumn(System.Data.Common.SchemaTableColumn.DataType, typeof(System.Type));

        DataColumn columnAllowDBNull = new DataColumn(System.Data.Common.SchemaTableColumn.AllowDBNull, typeof(Boolean));
        DataColumn columnProviderType = new DataColumn(System.Data.Common.SchemaTableColumn.ProviderType, typeof(System.Int32));

        DataColumn columnIsAliased = new DataColumn(System.Data.Common.SchemaTableColumn.IsAliased, typeof(Boolean));
        DataColumn columnIsExpression = new DataColumn(System.Data.Common.SchemaTableColumn.IsExpression, typeof(Boolean));
        DataColumn columnIsIdentity = new DataColumn(StringLookup.Lookup(795556865), typeof(Boolean));
        DataColumn columnIsAutoIncrement = new DataColumn(System.Data.Common.SchemaTableOptionalColumn.IsAutoIncrement, typeof(Boolean));
        DataColumn columnIsRowVersion = new DataColumn(System.Data.Common.SchemaTableOptionalColumn.IsRowVersion, typeof(Boolean));
        DataColumn columnIsHidden = new DataColumn(System.Data.Common.SchemaTableOptionalColumn.IsHidden, typeof(Boolean));
        DataColumn columnIsLong = new DataColumn(System.Data.Common.SchemaTableColumn.IsLong, typeof(Boolean));
        columnIsLong.DefaultValue = false;

        DataColumn columnIsReadOnly = new DataColumn(System.Data.Common.SchemaTableOptionalColumn.IsReadOnly, typeof(Boolean));
        DataColumn columnProviderSpecificDataType = new DataColumn(System.Data.Common.SchemaTableOptionalColumn.ProviderSpecificDataType, typeof(System.Type));
        DataColumn columnDataTypeName = new DataColumn(StringLookup.Lookup(795557104), typeof(System.String));
        DataColumn columnXmlSchemaCollectionDatabase = new DataColumn(StringLookup.Lookup(795557058), typeof(System.String));
        DataColumn columnXmlSchemaCollectionOwningSchema = new DataColumn(StringLookup.Lookup(795557028), typeof(System.String));
        DataColumn columnXmlSchemaCollectionName = new DataColumn(StringLookup.Lookup(795557002), typeof(System.String));
        DataColumn columnUdtAssemblyQualifiedName = new DataColumn(StringLookup.Lookup(795557093), typeof(System.String));
        DataColumn columnNonVersionedProviderType = new DataColumn(System.Data.Common.SchemaTableColumn.NonVersionedProviderType, typeof(System.Int32));
        DataColumn columnIsColumnSet = new DataColumn(StringLookup.Lookup(795557736), typeof(Boolean));
        DataColumn columnPBSAPSqlFieldName = new DataColumn(StringLookup.Lookup(795557722), typeof(System.String));

        DataColumn columnPBSAPBaseColumnOrdinal = new DataColumn(StringLookup.Lookup(795557711), typeof(int));
        DataColumn columnPBSAPBaseColumnSize = new DataColumn(StringLookup.Lookup(795557666), typeof(int));
        DataColumn columnPBSAPBaseColumnDataDefaultTemplate = new DataColumn(StringLookup.Lookup(795557657), typeof(System.String));
        DataColumn columnPBSAPBaseColumnDataDefaultFormatting = new DataColumn(StringLookup.Lookup(795557642), typeof(System.String));

        DataColumnCollection dtTableColls = schemaTable.Columns;
        dtTableColls.Add(columnColumnName);
        dtTableColls.Add(columnColumnOrdinal);
        dtTableColls.Add(columnColumnSize);
        dtTableColls.Add(columnNumericPrecision);
        dtTableColls.Add(columnNumericScale);
        dtTableColls.Add(columnIsUnique);
        dtTableColls.Add(columnIsKey);
        dtTableColls.Add(columnBaseServerName);
        dtTableColls.Add(columnBaseCatalogName);
        dtTableColls.Add(columnBaseColumnName);
        dtTableColls.Add(columnBaseSchemaName);
        dtTableColls.Add(columnBaseTableName);
        dtTableColls.Add(columnDataType);
        dtTableColls.Add(columnAllowDBNull);
        dtTableColls.Add(columnProviderType);
        dtTableColls.Add(columnIsAliased);
        dtTableColls.Add(columnIsExpression);
        dtTableColls.Add(columnIsIdentity);
        dtTableColls.Add(columnIsAutoIncrement);
        dtTableColls.Add(columnIsRowVersion);
        dtTableColls.Add(columnIsHidden);
        dtTableColls.Add(columnIsLong);
        dtTableColls.Add(columnIsReadOnly);
        dtTableColls.Add(columnProviderSpecificDataType);
        dtTableColls.Add(columnDataTypeName);
        dtTableColls.Add(columnXmlSchemaCollectionDatabase);
        dtTableColls.Add(columnXmlSchemaCollectionOwningSchema);
        dtTableColls.Add(columnXmlSchemaCollectionName);
        dtTableColls.Add(columnUdtAssemblyQualifiedName);
        dtTableColls.Add(columnNonVersionedProviderType);
        dtTableColls.Add(columnIsColumnSet);
        dtTableColls.Add(columnPBSAPSqlFieldName);
        dtTableColls.Add(columnPBSAPBaseColumnOrdinal);
        dtTableColls.Add(columnPBSAPBaseColumnSize);
        dtTableColls.Add(columnPBSAPBaseColumnDataDefaultTemplate);
        dtTableColls.Add(columnPBSAPBaseColumnDataDefaultFormatting);

        // One schema row per metadata entry, in metadata order, so ColumnOrdinal matches the index
        // that FillRow and ReadMessage use.
        var rowsCount = ((ICollection)rfcMetadata).Count;
        schemaTable.MinimumCapacity = rowsCount;

        for (Int32 rowIndex = 0; rowIndex < rowsCount; rowIndex++)
        {
            structInfo = rfcMetadata[rowIndex];

            String fldName = structInfo.GetString(0);

            tRow = schemaTable.NewRow();

            // Every field is typed as object. ColumnSize and the base size both take the length
            // from metadata column 2, and the base ordinal takes the start offset from column 1.
            tRow[columnDataType] = typeof(object);
            tRow[columnColumnName] = structInfo.GetString(0);
            tRow[columnColumnOrdinal] = rowIndex;
            tRow[columnColumnSize] = structInfo.GetInt(2);
            tRow[columnDataTypeName] = structInfo.GetString(3);
            tRow[columnPBSAPSqlFieldName] = structInfo.GetString(0);
            tRow[columnPBSAPBaseColumnOrdinal] = structInfo.GetInt(1);
            tRow[columnPBSAPBaseColumnSize] = structInfo.GetInt(2);
            tRow[columnPBSAPBaseColumnDataDefaultTemplate] = structInfo.GetString(3);
            tRow[columnPBSAPBaseColumnDataDefaultFormatting] = structInfo.GetString(4);

            schemaTable.Rows.Add(tRow);
            // AcceptChanges marks the row Unchanged, so the finished table carries no pending
            // Added state.
            tRow.AcceptChanges();
        }
        return schemaTable;
    }

    private static void FillSegments(ref IRfcFunction function, ServerOptions currentConfig)
    {
        Int32 paramCount = 0;
        // Each comma-separated entry from Segments becomes one row in this table, trimmed and
        // uppercased. For example, "e1kna1m, e1knb1m" gives two rows.
        IRfcTable paramWhere = function.GetTable(StringLookup.Lookup(795556919));
        // An empty Segments string still splits into one empty entry and appends one blank row.
        // paramCount names the row just appended, which holds while the table starts empty.
        String[] strarrayBBDSegments = currentConfig.Segments().Split(',');
        foreach (String bbdSegment in strarrayBBDSegments)
        {
            paramWhere.Append();
            paramWhere[paramCount].SetValue(StringLookup.Lookup(795557887), bbdSegment.Trim().ToUpper());
            paramCount++;
        }
    }

    private static void FillParameters(ref IRfcFunction function, ServerOptions currentConfig)
    {
        Int32 paramCount = 0;
        String currentSapWhere = currentConfig.WhereClause().Trim();
        // Each word AND starts a new line so that no single row of the parameter table grows too wide.
        String missingSapWhere = System.Text.RegularExpressions.Regex.Replace(currentSapWhere, @"\bAND\b", Environment.NewLine + "AND"); // op 1 lijn kan te breed worden
        // When the text starts with the looked-up prefix, its first six characters are removed.
        if (missingSapWhere.StartsWith(StringLookup.Lookup(795557833)))
        {
            missingSapWhere = missingSapWhere.Remove(0, 6); // haal de eerste 'AND' weg
        }
        paramCount = 0;
        // Splitting on each newline character means a two-character newline such as \r\n leaves an
        // empty entry between the pieces. 'A = 1 \r\nAND B = 2' thus appends three rows: 'A = 1',
        // an empty row and 'AND B = 2'.
        String[] strarrayBBDParams = missingSapWhere.Split(System.Environment.NewLine.ToCharArray());
        IRfcTable param_SAPTableParams = function.GetTable(StringLookup.Lookup(795557871));
        foreach (String bbdParam in strarrayBBDParams)
        {
            param_SAPTableParams.Append();
            param_SAPTableParams[paramCount].SetValue(StringLookup.Lookup(795557812), bbdParam.Trim());
            paramCount++;
        }
    }

    /// <summary>
    /// Requires an open reader positioned by a NextDataTableRow call that returned true. pos is a
    /// metadata index, as in FillRow, and the field is sliced and trimmed with the same clamping.
    /// </summary>
    public String ReadMessage(int pos)
    {
        // Setting CurrentIndex makes CurrentRow refer to the row NextDataTableRow last advanced
        // to.
        _rfcDataE71Result.CurrentIndex = _dataTableReadingIndex; //IDOC_BUFFER RFC tabel
        String iDocText = _rfcDataE71Result.CurrentRow[0].GetString(); //IDOC_BUFFER RFC tabel

        String resultStr;
        int fldStartPos = Int32.Parse(((IRfcDataContainer)_rfcMetadata[pos]).GetString(1));
        int fldLenght = Int32.Parse(((IRfcDataContainer)_rfcMetadata[pos]).GetString(2));
        if (fldStartPos >= iDocText.Length)
        {
            resultStr = String.Empty;
        }
        else if (fldLenght + fldStartPos > iDocText.Length)
        {
            resultStr = iDocText.Substring(fldStartPos).Trim();
        }
        else
        {
            resultStr = iDocText.Substring(fldStartPos, fldLenght).Trim();
        }

        return resultStr;
    }

    /// <summary>
    /// Returns the trimmed field text boxed as object; no conversion to the type named in the
    /// metadata is done.
    /// </summary>
    public Object GetValue(int pos)
    {
        return ReadMessage(pos);
    }
    #endregion
    #endregion
}
