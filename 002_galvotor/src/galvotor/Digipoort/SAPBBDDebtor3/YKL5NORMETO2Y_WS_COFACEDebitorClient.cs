namespace galvotor.Digipoort.SAPBBDDebtor3 {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class YKL5NORMETO2Y_WS_COFACEDebitorClient : System.ServiceModel.ClientBase<YKL5NORMETO2Y_WS_COFACEDebitor>, YKL5NORMETO2Y_WS_COFACEDebitor {
        public YKL5NORMETO2Y_WS_COFACEDebitorClient() {
        }
        public YKL5NORMETO2Y_WS_COFACEDebitorClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public YKL5NORMETO2Y_WS_COFACEDebitorClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public YKL5NORMETO2Y_WS_COFACEDebitorClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public YKL5NORMETO2Y_WS_COFACEDebitorClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadResponse YKL5NORMETO2Y_WS_COFACEDebitor.Read(ReadRequest request) {
            return base.Channel.Read(request);
        }
        
        public PBO_COFACEDebitorReadByIDResponseMessage_sync Read(PBO_COFACEDebitorReadByIDQueryMessage_sync PBO_COFACEDebitorReadByIDQuery_sync) {
            ReadRequest inValue = new ReadRequest();
            inValue.PBO_COFACEDebitorReadByIDQuery_sync = PBO_COFACEDebitorReadByIDQuery_sync;
            ReadResponse retVal = ((YKL5NORMETO2Y_WS_COFACEDebitor)(this)).Read(inValue);
            return retVal.PBO_COFACEDebitorReadByIDResponse_sync;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadResponse> YKL5NORMETO2Y_WS_COFACEDebitor.ReadAsync(ReadRequest request) {
            return base.Channel.ReadAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadResponse> ReadAsync(PBO_COFACEDebitorReadByIDQueryMessage_sync PBO_COFACEDebitorReadByIDQuery_sync) {
            ReadRequest inValue = new ReadRequest();
            inValue.PBO_COFACEDebitorReadByIDQuery_sync = PBO_COFACEDebitorReadByIDQuery_sync;
            return ((YKL5NORMETO2Y_WS_COFACEDebitor)(this)).ReadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryByElementsResponse YKL5NORMETO2Y_WS_COFACEDebitor.QueryByElements(QueryByElementsRequest request) {
            return base.Channel.QueryByElements(request);
        }
        
        public PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync QueryByElements(PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync) {
            QueryByElementsRequest inValue = new QueryByElementsRequest();
            inValue.PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync = PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync;
            QueryByElementsResponse retVal = ((YKL5NORMETO2Y_WS_COFACEDebitor)(this)).QueryByElements(inValue);
            return retVal.PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryByElementsResponse> YKL5NORMETO2Y_WS_COFACEDebitor.QueryByElementsAsync(QueryByElementsRequest request) {
            return base.Channel.QueryByElementsAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryByElementsResponse> QueryByElementsAsync(PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync) {
            QueryByElementsRequest inValue = new QueryByElementsRequest();
            inValue.PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync = PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync;
            return ((YKL5NORMETO2Y_WS_COFACEDebitor)(this)).QueryByElementsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCOFACEDebitorResponse YKL5NORMETO2Y_WS_COFACEDebitor.DeleteCOFACEDebitor(DeleteCOFACEDebitorRequest request) {
            return base.Channel.DeleteCOFACEDebitor(request);
        }
        
        public PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmationMessage_sync DeleteCOFACEDebitor(PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync) {
            DeleteCOFACEDebitorRequest inValue = new DeleteCOFACEDebitorRequest();
            inValue.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
            DeleteCOFACEDebitorResponse retVal = ((YKL5NORMETO2Y_WS_COFACEDebitor)(this)).DeleteCOFACEDebitor(inValue);
            return retVal.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteCOFACEDebitorResponse> YKL5NORMETO2Y_WS_COFACEDebitor.DeleteCOFACEDebitorAsync(DeleteCOFACEDebitorRequest request) {
            return base.Channel.DeleteCOFACEDebitorAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteCOFACEDebitorResponse> DeleteCOFACEDebitorAsync(PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync) {
            DeleteCOFACEDebitorRequest inValue = new DeleteCOFACEDebitorRequest();
            inValue.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
            return ((YKL5NORMETO2Y_WS_COFACEDebitor)(this)).DeleteCOFACEDebitorAsync(inValue);
        }
    }
}
