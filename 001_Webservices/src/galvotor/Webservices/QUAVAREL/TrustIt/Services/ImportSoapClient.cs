using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace galvotor.Webservices.QUAVAREL.TrustIt.Services
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class ImportSoapClient : System.ServiceModel.ClientBase<ImportSoap>, ImportSoap {
        public ImportSoapClient() {
        }

        public ImportSoapClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public ImportSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ImportSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ImportSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        EnqueueResponse ImportSoap.Enqueue(EnqueueRequest request) {
            return base.Channel.Enqueue(request);
        }
        
        public void Enqueue(string Username, string Password, string AdministrationCode, string FileName) {
            EnqueueRequest inValue = new EnqueueRequest();
            inValue.Body = new EnqueueRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.AdministrationCode = AdministrationCode;
            inValue.Body.FileName = FileName;
            EnqueueResponse retVal = ((ImportSoap)(this)).Enqueue(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UploadResponse ImportSoap.Upload(UploadRequest request) {
            return base.Channel.Upload(request);
        }
        
        public void Upload(string Username, string Password, string AdministrationCode, string Data) {
            UploadRequest inValue = new UploadRequest();
            inValue.Body = new UploadRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.AdministrationCode = AdministrationCode;
            inValue.Body.Data = Data;
            UploadResponse retVal = ((ImportSoap)(this)).Upload(inValue);
        }
    }
}
