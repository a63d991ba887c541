namespace galvotor.Digipoort.SAPBBDDebtor3 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class DeleteCOFACEDebitorRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
        
        public DeleteCOFACEDebitorRequest() {
        }
        
        public DeleteCOFACEDebitorRequest(PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync) {
            this.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class DeleteCOFACEDebitorResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmationMessage_sync PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync;
        
        public DeleteCOFACEDebitorResponse() {
        }
        
        public DeleteCOFACEDebitorResponse(PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmationMessage_sync PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync) {
            this.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync;
        }
    }
}
