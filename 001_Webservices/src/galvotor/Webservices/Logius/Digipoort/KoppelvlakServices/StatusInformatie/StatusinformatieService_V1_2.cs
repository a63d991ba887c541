using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.StatusInformatie
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/", ConfigurationName="Digipoort.GetStatusRequest.StatusinformatieService_V1_2", ProtectionLevel=System.Net.Security.ProtectionLevel.Sign)]
    public interface StatusinformatieService_V1_2
    {
        [OperationContractAttribute(Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService_V1_2/getBerichtsoortenRequest", ReplyAction="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService/getBerichtsoortenResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContractAttribute(typeof(foutType), Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService/getBerichtsoorten/Fault/", Name="statusinformatieFault", Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
        getBerichtsoortenResponse1 getBerichtsoorten(getBerichtsoortenRequest1 request);
        
        [OperationContractAttribute(Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService_V1_2/getProcessenReque" +
            "st", ReplyAction="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService/getProcessenResp" +
            "onse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContractAttribute(typeof(foutType), Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService/getProcessen/Fault/", Name="statusinformatieFault", Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
        getProcessenResponse1 getProcessen(getProcessenRequest1 request);
        
        [OperationContractAttribute(Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService_V1_2/getStatussenP" +
            "rocesRequest", ReplyAction="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService/getStatussenProc" +
            "esResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContractAttribute(typeof(foutType), Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService" +
            "/getStatussenProces/Fault/", Name="statusinformatieFault", Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
        getStatussenProcesResponse1 getStatussenProces(getStatussenProcesRequest1 request);
        
        [OperationContractAttribute(Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService_V1_2" +
            "/getNieuweStatussenProcesRequest", ReplyAction="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieServic" +
            "e/getNieuweStatussenProcesResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContractAttribute(typeof(foutType), Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService" +
            "/getNieuweStatussenProces/Fault/", Name="statusinformatieFault", Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
        getNieuweStatussenProcesResponse1 getNieuweStatussenProces(getNieuweStatussenProcesRequest1 request);

        [OperationContractAttribute(Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService_V1_2" +
            "/getNieuweStatussenRequest", ReplyAction="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieServic" +
            "e/getNieuweStatussenResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContractAttribute(typeof(foutType), Action="http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService" +
            "/getNieuweStatussen/Fault/", Name="statusinformatieFault", Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
        getNieuweStatussenResponse1 getNieuweStatussen(getNieuweStatussenRequest1 request);
    }

}
