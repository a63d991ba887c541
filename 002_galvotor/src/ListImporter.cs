using System;
using System.Xml;
using galvotor.Digipoort;

/// <summary>
/// The CASH web service import of ImportService: the dispatcher's import
/// (galvotor.Digipoort.Import.CashWebService.IM_CashWebservice), with the response as an IStatusReporter.
/// </summary>
internal sealed class ListImporter : IDisposable
{
    private readonly galvotor.Digipoort.Import.CashWebService.IM_CashWebservice import;

    public ListImporter(XmlDocument settings)
    {
        import = new galvotor.Digipoort.Import.CashWebService.IM_CashWebservice(settings);
    }

    public IStatusReporter Import()
    {
        IProgramInvokeResponse response = import.Import();
        IStatusReporter result = new AlertMessage(response.result == ProgramInvokeResultType.ok ? Outcome.Ok : Outcome.error, response.resultMessage);
        result.Message(response.user);
        return result;
    }

    public void Dispose() => import.Dispose();
}
