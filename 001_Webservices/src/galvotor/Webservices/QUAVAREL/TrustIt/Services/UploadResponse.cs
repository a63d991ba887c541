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
    public class UploadResponse {
        
        [MessageBodyMemberAttribute(Name="UploadResponse", Namespace="http://trustit.quavarel.nl/services", Order=0)]
        public UploadResponseBody Body;
        
        public UploadResponse() {
        }
        
        public UploadResponse(UploadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute()]
    public class UploadResponseBody {
    }
}
