namespace galvotor.Digipoort.SAPBBDDebtor2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ReadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorReadByIDQueryMessage_sync PBO_COFACEDebitorReadByIDQuery_sync;
        
        public ReadRequest() {
        }
        
        public ReadRequest(PBO_COFACEDebitorReadByIDQueryMessage_sync PBO_COFACEDebitorReadByIDQuery_sync) {
            this.PBO_COFACEDebitorReadByIDQuery_sync = PBO_COFACEDebitorReadByIDQuery_sync;
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ReadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorReadByIDResponseMessage_sync PBO_COFACEDebitorReadByIDResponse_sync;
        
        public ReadResponse() {
        }
        
        public ReadResponse(PBO_COFACEDebitorReadByIDResponseMessage_sync PBO_COFACEDebitorReadByIDResponse_sync) {
            this.PBO_COFACEDebitorReadByIDResponse_sync = PBO_COFACEDebitorReadByIDResponse_sync;
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class QueryByElementsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync;
        
        public QueryByElementsRequest() {
        }
        
        public QueryByElementsRequest(PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync) {
            this.PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync = PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync;
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class QueryByElementsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync;
        
        public QueryByElementsResponse() {
        }
        
        public QueryByElementsResponse(PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync) {
            this.PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync = PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync;
        }
    }
}
