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
    public class EnqueueResponse {
        
        [MessageBodyMemberAttribute(Name="EnqueueResponse", Namespace="http://trustit.quavarel.nl/services", Order=0)]
        public EnqueueResponseBody Body;
        
        public EnqueueResponse() {
        }
        
        public EnqueueResponse(EnqueueResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute()]
    public class EnqueueResponseBody {
    }
}
