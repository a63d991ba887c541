using System.Data;
using galvotor.Library.DataProviders.SapRfc;

/// <summary>
/// The SAP source of SapQueryExporter: its twin SapRfcDataProvider under the names SapQueryExporter calls.
/// </summary>
internal sealed class SapRfcExecutor : SapRfcDataProvider
{
    public void gf(SapRfcConnectionObject connection) => Set(connection);
    public IDataReader sh(string commandText) => GetReader(commandText);
}
