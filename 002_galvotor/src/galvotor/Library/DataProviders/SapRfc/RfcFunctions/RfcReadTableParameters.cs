/*
 * Holds the inputs for one table read through a remote function whose name defaults to
 * RFC_READ_TABLE. NoData turns the schema-only flag into the text Y, or an empty string when the
 * flag is off.
 */
namespace galvotor.Library.DataProviders.SapRfc.RfcFunctions
{
  public class RfcReadTableParameters
  {
    private string _FunctionName = "RFC_READ_TABLE";
    
    public string FunctionName
    {
      get { return _FunctionName; }
      set { _FunctionName = value; }
    }
    public string Delimiter { get; set; }
    public string Table { get; set; }
    public string FieldNames { get; set; }
    public string WhereClause { get; set; }
    public int RowCount { get; set; }
    public int RowSkips { get; set; }
    public bool GetSchemaOnly { get; set; }
    public string NoData()
    {
      if (GetSchemaOnly)
        return "Y";
      return "";
    }

  }
}
