using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace galvotor.Webservices.MaxCredible.InvoerMC
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Invoer_mcSoapClient : System.ServiceModel.ClientBase<Invoer_mcSoap>, Invoer_mcSoap {
        
        public Invoer_mcSoapClient() {
        }

        public Invoer_mcSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Invoer_mcSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Invoer_mcSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Invoer_mcSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Xml.XmlNode XMLReceive(string txtUN, string txtUP, string txtXML) {
            return base.Channel.XMLReceive(txtUN, txtUP, txtXML);
        }
        
        public System.Xml.XmlNode XMLBatchReceive(string Username, string Password, string BatchName, string SendXML) {
            return base.Channel.XMLBatchReceive(Username, Password, BatchName, SendXML);
        }
    }
}
