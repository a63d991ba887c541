using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace galvotor.Webservices.QUAVAREL.TrustIt.Services
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class UploadRequest {
        [MessageBodyMemberAttribute(Name="Upload", Namespace="http://trustit.quavarel.nl/services", Order=0)]
        public UploadRequestBody Body;

        public UploadRequest() {
        }

        public UploadRequest(UploadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://trustit.quavarel.nl/services")]
    public class UploadRequestBody {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Username;

        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AdministrationCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Data;

        public UploadRequestBody() {
        }

        public UploadRequestBody(string Username, string Password, string AdministrationCode, string Data) {
            this.Username = Username;
            this.Password = Password;
            this.AdministrationCode = AdministrationCode;
            this.Data = Data;
        }
    }
}
