using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://logius.nl/digipoort/wus/2.0/aanleverservice/1.2/", ConfigurationName="Digipoort.AanleverRequest.AanleverService_V1_2", ProtectionLevel=System.Net.Security.ProtectionLevel.Sign)]
    internal interface AanleverService_V1_2
    {
        [OperationContractAttribute(Action="http://logius.nl/digipoort/wus/2.0/aanleverservice/1.2/AanleverService_V1_2/aanleverenReque" +
            "st", ReplyAction="http://logius.nl/digipoort/wus/2.0/aanleverservice/1.2/AanleverService/aanleverenRespon" +
            "se")]
        [XmlSerializerFormat(SupportFaults=true)]
        [FaultContractAttribute(typeof(foutType), Action="http://logius.nl/digipoort/wus/2.0/aanleverservice/1.2/AanleverService/aanleveren/Fa" +
            "ult/", Name="aanleverFault", Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
        aanleverenResponse aanleveren(aanleverenRequest request);
    }
}  
