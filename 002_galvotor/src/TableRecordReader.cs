/*
 * Walks the rows of a DataTable loaded from an XML data file, one row at a time. Schema and data
 * paths are the folder, the ServerOptions database name and a fixed suffix joined with nothing
 * between, so the folder must end with a path separator. Read calls Open and Close itself.
 */
using System;
using System.Data;

internal sealed class TableRecordReader : IDisposable, IMessageReader
{
    private ServerOptions options;
    private DataTable schemaTable;
    private DataTable dataTable;
    private bool isOpen;
    private int position = -1;
    private string folder = string.Empty;

    public TableRecordReader(string folder, ServerOptions options)
    {
        isOpen = false;
        this.folder = folder;
        position = -1;
        this.options = options;
    }

    public DataTable GetSchema()
    {
        if (schemaTable == null)
        {
            try
            {
                schemaTable = new DataTable(options.Database());
                schemaTable.ReadXmlSchema(string.Concat(folder, options.Database(), StringLookup.Lookup(795557780)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        return schemaTable;
    }

    public int GetRowCount()
    {
        // Counts the rows of the table built by GetSchema, so GetSchema must run first or this
        // throws NullReferenceException; the data loaded by Open is not consulted.
        return schemaTable.Rows.Count;
    }

    public void Dispose()
    {
        if (isOpen)
        {
            Close();
        }
    }

    public void Open()
    {
        dataTable = new DataTable(options.Database());
        dataTable.ReadXml(string.Concat(folder, options.Database(), StringLookup.Lookup(795576762)));
        position = 0;
        isOpen = true;
    }

    public void Close()
    {
        dataTable?.Dispose();
        schemaTable?.Dispose();
        isOpen = false;
    }

    public bool IsOpen
    {
        get { return isOpen; }
    }

    /// <summary>
    /// The first call opens the data and sits on row 0, or closes and returns false when there are
    /// no rows. After the last row it closes and returns false.
    /// </summary>
    public bool Read()
    {
        if (!isOpen)
        {
            Open();
            position = 0;
            if (dataTable.Rows.Count > 0)
            {
                return true;
            }
        }
        if (position < dataTable.Rows.Count - 1)
        {
            position++;
            return true;
        }
        // With three rows, calls one to three return true at positions 0, 1 and 2, and the fourth
        // closes and returns false; a fifth call would reopen and start again at row 0.
        Close();
        return false;
    }

    public string ReadMessage(int index)
    {
        // A DBNull or non-string value in the column makes the cast throw InvalidCastException.
        return (string)GetValue(index);
    }

    public object GetValue(int index)
    {
        return dataTable.Rows[position][index];
    }
}
