using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml;

namespace galvotor.Webservices.MaxCredible.InvoerMC
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://www.MaxCredible.com/", ConfigurationName="InvoerMC.Invoer_mcSoap")]
    public interface Invoer_mcSoap {
        
        [OperationContractAttribute(Action="http://www.MaxCredible.com/XMLReceive", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Xml.XmlNode XMLReceive(string txtUN, string txtUP, string txtXML);
        
        [OperationContractAttribute(Action="http://www.MaxCredible.com/XMLBatchReceive", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Xml.XmlNode XMLBatchReceive(string Username, string Password, string BatchName, string SendXML);
    }
}
