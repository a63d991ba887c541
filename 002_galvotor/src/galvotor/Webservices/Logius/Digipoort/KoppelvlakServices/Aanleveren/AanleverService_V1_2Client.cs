namespace galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AanleverService_V1_2Client : System.ServiceModel.ClientBase<AanleverService_V1_2>, AanleverService_V1_2 {
        
        public AanleverService_V1_2Client() {
        }
        
        public AanleverService_V1_2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AanleverService_V1_2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AanleverService_V1_2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AanleverService_V1_2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.aanleverenResponse galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.AanleverService_V1_2.aanleveren(galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.aanleverenRequest request) {
            return base.Channel.aanleveren(request);
        }
        
        public galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.aanleverResponse aanleveren(galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.aanleverRequest aanleverRequest) {
            galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.aanleverenRequest inValue = new galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.aanleverenRequest();
            inValue.aanleverRequest = aanleverRequest;
            galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.aanleverenResponse retVal = ((galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.Aanleveren.AanleverService_V1_2)(this)).aanleveren(inValue);
            return retVal.aanleverResponse;
        }
    }
}
