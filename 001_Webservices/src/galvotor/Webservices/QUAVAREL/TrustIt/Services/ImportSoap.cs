using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace galvotor.Webservices.QUAVAREL.TrustIt.Services
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://trustit.quavarel.nl/services", ConfigurationName="ImportSoap")]
    public interface ImportSoap {
        
        [OperationContractAttribute(Action="http://trustit.quavarel.nl/services/Upload", ReplyAction="*")]
        UploadResponse Upload(UploadRequest request);
        
        [OperationContractAttribute(Action="http://trustit.quavarel.nl/services/Enqueue", ReplyAction="*")]
        EnqueueResponse Enqueue(EnqueueRequest request);
    }
}
