/*
 * Presents the rows of an ISapRfcReadTable, whether live or built from XML, as a forward-only
 * IDataReader in which each value comes from the table's GetString. The schema table is fetched at
 * construction and again when Read first opens the source. Its rows, one per column, supply
 * FieldCount, the names under ColumnName and the types under DataType. Close closes, disposes and
 * drops the source, after which the indexers return the text NULL.
 */
using System;
using System.Data;
using System.Text;
using galvotor.Core.Diagostics.Logging;
using galvotor.Library.DataProviders.SapRfc.RfcFunctions;
using SAP.Middleware.Connector;

namespace galvotor.Library.DataProviders.SapRfc
{
  public class SapRfcDataReader : IDataReader
  {
    #region declarations

    private ISapRfcReadTable _SapRfcReadTable;
    private DataTable _SchemaTable;
    private bool _isClosed = false;

    #endregion

    #region constructors

    /// <summary>
    /// Building the reader creates the table reader and reads its schema before any row is fetched,
    /// so GetOrdinal and FieldCount work before the first Read.
    /// </summary>
    public SapRfcDataReader(RfcDestination destination, RfcReadTableParameters parameters)
    {
      _SapRfcReadTable = new RfcReadTable(destination, parameters);
      _SchemaTable = _SapRfcReadTable.GetSchemaTable();
    }

    public SapRfcDataReader(String xmlDirectory, RfcReadTableParameters parameters)
    {
      _SapRfcReadTable = new RfcReadTableXml(xmlDirectory, parameters);
      _SchemaTable = _SapRfcReadTable.GetSchemaTable();
    }

    #endregion

    #region IDataReader Members

    /// <summary>
    /// A failed read throws; a closed reader returns the text NULL.
    /// </summary>
    public object this[int i]
    {
      get
      {
        if (_SapRfcReadTable == null)
          return "NULL";
        try
        {
          return _SapRfcReadTable.GetString(i);
        }
        catch (Exception)
        {
          throw;
        }
      }
    }
    public object this[string name]
    {
      get
      {
        // An unknown name gives ordinal -1, which the table read rejects with an exception.
        return this[GetOrdinal(name)];
      }
    }

    public int Depth
    {
      get { return 0; }
    }

    public int RecordsAffected
    {
      get
      {
        return -1;
      }
    }

    /// <summary>
    /// There is one schema row per column. The value is -1 only when the source produced no schema
    /// table.
    /// </summary>
    public int FieldCount
    {
      get
      {
        if (_SchemaTable == null)
          return -1;
        return _SchemaTable.Rows.Count;
      }
    }

    /// <summary>
    /// Setting the field to null makes a second Close harmless and makes the indexers return NULL
    /// from then on.
    /// </summary>
    public void Close()
    {
      if (_SapRfcReadTable != null)
      {
        _SapRfcReadTable.Close();
        _SapRfcReadTable.Dispose();
        _SapRfcReadTable = null;
      }
      _isClosed = true;
    }

    public bool IsClosed
    {
      get
      {
        return _isClosed;
      }
    }

    /// <summary>
    /// Dispose releases the source but keeps the reference and leaves IsClosed false. Only Close
    /// marks the reader as closed.
    /// </summary>
    public void Dispose()
    {
      if (_SapRfcReadTable != null)
        _SapRfcReadTable.Dispose();
    }

    public bool NextResult()
    {
      return false;
    }

    /// <summary>
    /// The source opens lazily on the first Read. The schema is fetched again afterwards, so names
    /// and ordinals match the opened source.
    /// </summary>
    public bool Read()
    {
      if (!_SapRfcReadTable.IsOpen)
      {
        _SapRfcReadTable.Open();
        _SchemaTable = _SapRfcReadTable.GetSchemaTable();
      }
      return _SapRfcReadTable.Read();
    }

    public string GetName(int i)
    {
      return (string)_SchemaTable.Rows[i]["ColumnName"];
    }

    /// <summary>
    /// This is a linear, case-sensitive scan that returns the first matching column, or -1 when
    /// there is none.
    /// </summary>
    public int GetOrdinal(string name)
    {
      for (int i = 0; i < _SchemaTable.Rows.Count; i++)
      {
        if (_SchemaTable.Rows[i]["ColumnName"] as string == name)
          return i;
      }
      return -1;
    }

    public DataTable GetSchemaTable()
    {
      return _SchemaTable;
    }

    public Type GetFieldType(int i)
    {
      return (Type)_SchemaTable.Rows[i]["DataType"];
    }

    public bool GetBoolean(int i)
    {
      return (bool)this[i];
    }

    public byte GetByte(int i)
    {
      throw new NotSupportedException();
    }

    public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
    {
      throw new NotSupportedException();
    }

    public char GetChar(int i)
    {
      throw new NotSupportedException();
    }

    public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
    {
      throw new NotSupportedException();
    }

    public IDataReader GetData(int i)
    {
      //if we're trying to get TABLE, return ourselves
      if (i == 0)
        return this;

      return null;
    }


    /// <summary>
    /// Every column is reported as string, whatever DataType the schema holds.
    /// </summary>
    public string GetDataTypeName(int i)
    {
      return "string";
    }

    public DateTime GetDateTime(int i)
    {
      throw new NotSupportedException();
    }

    public decimal GetDecimal(int i)
    {
      throw new NotSupportedException();
    }

    public double GetDouble(int i)
    {
      throw new NotSupportedException();
    }

    public float GetFloat(int i)
    {
      throw new NotSupportedException();
    }

    public Guid GetGuid(int i)
    {
      throw new NotSupportedException();
    }

    public Int16 GetInt16(int i)
    {
      throw new NotSupportedException();
    }

    public int GetInt32(int i)
    {
      throw new NotSupportedException();
    }

    public Int64 GetInt64(int i)
    {
      throw new NotSupportedException();
    }

    public string GetString(int i)
    {
      return (string)this[i];
    }

    public object GetValue(int i)
    {
      return this[i];
    }

    /// <summary>
    /// The values array must hold at least FieldCount slots. Fields are copied in ordinal order and
    /// the count is returned.
    /// </summary>
    public int GetValues(object[] values)
    {
      for (int i = 0; i < FieldCount; i++)
      {
        values[i] = GetValue(i);
      }

      return FieldCount;
    }

    /// <summary>
    /// No field is ever reported as DBNull. Callers get whatever GetString returns for an empty
    /// field.
    /// </summary>
    public bool IsDBNull(int i)
    {
      return false;
    }

    #endregion
  }
}
