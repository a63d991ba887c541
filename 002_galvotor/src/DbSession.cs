using System.Data.Common;

/// <summary>
/// The destination database of SapQueryExporter: its twin galvotor.Digipoort.Import.Common.CustomerDatabase
/// (owner = database type "1" SQL Server or "2" OleDb) under the names SapQueryExporter calls.
/// </summary>
internal sealed class DbSession : galvotor.Digipoort.Import.Common.CustomerDatabase
{
    public DbSession(string connectionString, string owner) : base(owner, connectionString)
    {
    }

    public DbConnection ia() => GetConnection();
    public bool ia(DbConnection connection, string table, string field) => ColumnExistsInTable(connection, table, field);
    public void ia(DbConnection connection, string sql) => ExecuteNonQuery(connection, sql);
    public string ib(string value) => SQLQuote(value);
}
