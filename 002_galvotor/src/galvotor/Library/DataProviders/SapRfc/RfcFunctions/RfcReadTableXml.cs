/*
 * Provides the same reader contract as the SAP table reader, but reads from XML files on disk
 * instead of a remote call. The data comes from "<directory><table>.xml". The schema comes from
 * "<directory><table>.xml.schema.xml" and is turned into the one-row-per-column form that data
 * readers expose. Read opens the data file lazily and steps a row index through it. GetValue and
 * GetString read the value at that index.
 */
using SAP.Middleware.Connector;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;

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
    class RfcReadTableXml : IDisposable, ISapRfcReadTable
    {
        // Variablen
        private RfcReadTableParameters _Parameters;
        private DataTable _SchemaTable;
        private DataTable _DataRfcTable;

        private bool _IsOpen;
        private int _internalIndex = -1;

        /// <summary>
        /// _Directory is joined to the file names without a separator, so it must be empty or end
        /// with one.
        /// </summary>
        private string _Directory = "";

        /// <summary>
        /// Constructor of the function class
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="parameters"></param>
        public RfcReadTableXml(string directory, RfcReadTableParameters parameters)
        {
            _IsOpen = false;
            _Directory = directory;
            _internalIndex = -1;
            _Parameters = parameters;
        }


        /// <summary>
        /// The XML schema defines the columns of an empty DataTable. Asking a reader over that
        /// table for its schema gives one row per column. The result is cached after the first
        /// call.
        /// </summary>
        public DataTable GetSchemaTable()
        {
            // If the _SchemaTable is null, then create the schema table.
            // Else just return _SchemaTable, avoiding recreating it again.
            if (_SchemaTable == null)
            {
                try
                {
                    _SchemaTable = new DataTable(_Parameters.Table);
                    _SchemaTable.ReadXmlSchema(_Directory + _Parameters.Table + ".xml.schema.xml");
                    // One row per column, as the reader and RfcReadTable expect of a schema table.
                    _SchemaTable = _SchemaTable.CreateDataReader().GetSchemaTable();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return _SchemaTable;
        }


        /// <summary>
        /// Unlike the SAP reader, FieldCount loads the schema on demand, so it works before Open.
        /// </summary>
        public int FieldCount
        {
            get { return GetSchemaTable().Rows.Count; }
        }


        public void Dispose()
        {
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
            // ReadXml loads the whole data file into memory. Calling Open again replaces the table
            // without disposing the previous one.
            _DataRfcTable = new DataTable(_Parameters.Table);
            _DataRfcTable.ReadXml(_Directory + _Parameters.Table + ".xml");

            // Cursor in der Tabelle auf Anfang setzen
            _internalIndex = -1;

            _IsOpen = true;
        }


        /// <summary>
        /// Close the Function
        /// </summary>
        public void Close()
        {
            if (_DataRfcTable != null)
                _DataRfcTable.Dispose();

            if (_SchemaTable != null)
                _SchemaTable.Dispose();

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
            // The first Read opens and sets the index directly to row 0, instead of starting at -1
            // and incrementing. With 2 rows, the calls return true at 0 and 1, and the third
            // closes and returns false.
            if (!_IsOpen)
            {
                Open();
                _internalIndex = 0;

                // Has the table a result?
                if (_DataRfcTable.Rows.Count <= 0)
                {
                    Close();
                    return false;
                }
                return true;
            }

            // When the internal index is not at the last record, increase the index and return the item
            if (_internalIndex < (_DataRfcTable.Rows.Count - 1))
            {
                _internalIndex++;
                return true;
            }
            else
            {
                Close();
                return false;
            }
        }


        public string GetString(int i)
        {
            return Convert.ToString(GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
        }

        public object GetValue(int i)
        {
            // i is the column ordinal. The value is only meaningful after a Read that returned
            // true and before the reader closes itself.
            return _DataRfcTable.Rows[_internalIndex][i];
        }
    }
}
