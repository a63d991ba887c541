namespace galvotor.Digipoort.SAPBBDReceivable2 {

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEReceivablesRequestCreateRequestMessage_sync PBO_COFACEReceivablesRequestCreateRequest_sync;
        
        public CreateRequest() {
        }
        
        public CreateRequest(PBO_COFACEReceivablesRequestCreateRequestMessage_sync PBO_COFACEReceivablesRequestCreateRequest_sync) {
            this.PBO_COFACEReceivablesRequestCreateRequest_sync = PBO_COFACEReceivablesRequestCreateRequest_sync;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEReceivablesRequestCreateConfirmationMessage_sync PBO_COFACEReceivablesRequestCreateConfirmation_sync;
        
        public CreateResponse() {
        }
        
        public CreateResponse(PBO_COFACEReceivablesRequestCreateConfirmationMessage_sync PBO_COFACEReceivablesRequestCreateConfirmation_sync) {
            this.PBO_COFACEReceivablesRequestCreateConfirmation_sync = PBO_COFACEReceivablesRequestCreateConfirmation_sync;
        }
    }
}
