namespace galvotor.Digipoort.UploadGalvoTorFileSoapService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class uploadGalvoTorFileClient : System.ServiceModel.ClientBase<galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFile>, galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFile {
        
        public uploadGalvoTorFileClient() {
        }
        
        public uploadGalvoTorFileClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public uploadGalvoTorFileClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uploadGalvoTorFileClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uploadGalvoTorFileClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileResponse1 galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFile.uploadGalvoTorFile(galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest request) {
            return base.Channel.uploadGalvoTorFile(request);
        }
        
        public galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFileResponse uploadGalvoTorFile(galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFile UploadGalvoTorFile1) {
            galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest inValue = new galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest();
            inValue.UploadGalvoTorFile = UploadGalvoTorFile1;
            galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileResponse1 retVal = ((galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFile)(this)).uploadGalvoTorFile(inValue);
            return retVal.UploadGalvoTorFileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileResponse1> galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFile.uploadGalvoTorFileAsync(galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest request) {
            return base.Channel.uploadGalvoTorFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileResponse1> uploadGalvoTorFileAsync(galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFile UploadGalvoTorFile) {
            galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest inValue = new galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFileRequest();
            inValue.UploadGalvoTorFile = UploadGalvoTorFile;
            return ((galvotor.Digipoort.UploadGalvoTorFileSoapService.uploadGalvoTorFile)(this)).uploadGalvoTorFileAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class uploadGalvoTorFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.ixribex.com/highfinance/galvotor/1.0", Order=0)]
        public galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFile UploadGalvoTorFile;
        
        public uploadGalvoTorFileRequest() {
        }
        
        public uploadGalvoTorFileRequest(galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFile UploadGalvoTorFile) {
            this.UploadGalvoTorFile = UploadGalvoTorFile;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class uploadGalvoTorFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.ixribex.com/highfinance/galvotor/1.0", Order=0)]
        public galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFileResponse UploadGalvoTorFileResponse;
        
        public uploadGalvoTorFileResponse1() {
        }
        
        public uploadGalvoTorFileResponse1(galvotor.Digipoort.UploadGalvoTorFileSoapService.UploadGalvoTorFileResponse UploadGalvoTorFileResponse) {
            this.UploadGalvoTorFileResponse = UploadGalvoTorFileResponse;
        }
    }
}
