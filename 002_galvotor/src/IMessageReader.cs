/// <summary>The readers of SAP table data (RfcTableReader, TableRecordReader); nothing is called through it.</summary>
internal interface IMessageReader
{
}
