/// <summary>
/// The table read settings of SapQueryExporter, with read and write overloads. The values start
/// as null.
/// </summary>
internal sealed class ContactFields
{
    /// <summary>
    /// Each field changes only through its one-argument overload, and nothing in this class checks
    /// or trims the values, so null and empty strings are stored as given.
    /// </summary>
    private string readRfcTable;
    private string sourceTable;
    private string destinationTable;
    private string fields;
    private string filters;

    public ContactFields()
    {
    }

    public string ReadRfcTable()
    {
        return this.readRfcTable;
    }

    public void ReadRfcTable(string value)
    {
        this.readRfcTable = value;
    }

    public string SourceTable()
    {
        return this.sourceTable;
    }

    public void SourceTable(string value)
    {
        this.sourceTable = value;
    }

    public string DestinationTable()
    {
        return this.destinationTable;
    }

    public void DestinationTable(string value)
    {
        this.destinationTable = value;
    }

    public string Fields()
    {
        return this.fields;
    }

    /// <summary>
    /// Fields and Filters are each held as a single string; this class does no splitting or parsing
    /// of them.
    /// </summary>
    public void Fields(string value)
    {
        this.fields = value;
    }

    public string Filters()
    {
        return this.filters;
    }

    public void Filters(string value)
    {
        this.filters = value;
    }
}
