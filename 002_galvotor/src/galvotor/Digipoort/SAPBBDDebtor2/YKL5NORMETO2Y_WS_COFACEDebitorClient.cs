namespace galvotor.Digipoort.SAPBBDDebtor2 {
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
        galvotor.Digipoort.SAPBBDDebtor2.ReadResponse galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor.Read(galvotor.Digipoort.SAPBBDDebtor2.ReadRequest request) {
            return base.Channel.Read(request);
        }
        
        public galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorReadByIDResponseMessage_sync Read(galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorReadByIDQueryMessage_sync PBO_COFACEDebitorReadByIDQuery_sync) {
            galvotor.Digipoort.SAPBBDDebtor2.ReadRequest inValue = new galvotor.Digipoort.SAPBBDDebtor2.ReadRequest();
            inValue.PBO_COFACEDebitorReadByIDQuery_sync = PBO_COFACEDebitorReadByIDQuery_sync;
            galvotor.Digipoort.SAPBBDDebtor2.ReadResponse retVal = ((galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor)(this)).Read(inValue);
            return retVal.PBO_COFACEDebitorReadByIDResponse_sync;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<galvotor.Digipoort.SAPBBDDebtor2.ReadResponse> galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor.ReadAsync(galvotor.Digipoort.SAPBBDDebtor2.ReadRequest request) {
            return base.Channel.ReadAsync(request);
        }
        
        public System.Threading.Tasks.Task<galvotor.Digipoort.SAPBBDDebtor2.ReadResponse> ReadAsync(galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorReadByIDQueryMessage_sync PBO_COFACEDebitorReadByIDQuery_sync) {
            galvotor.Digipoort.SAPBBDDebtor2.ReadRequest inValue = new galvotor.Digipoort.SAPBBDDebtor2.ReadRequest();
            inValue.PBO_COFACEDebitorReadByIDQuery_sync = PBO_COFACEDebitorReadByIDQuery_sync;
            return ((galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor)(this)).ReadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsResponse galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor.QueryByElements(galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsRequest request) {
            return base.Channel.QueryByElements(request);
        }
        
        public galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync QueryByElements(galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync) {
            galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsRequest inValue = new galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsRequest();
            inValue.PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync = PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync;
            galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsResponse retVal = ((galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor)(this)).QueryByElements(inValue);
            return retVal.PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsResponse> galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor.QueryByElementsAsync(galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsRequest request) {
            return base.Channel.QueryByElementsAsync(request);
        }
        
        public System.Threading.Tasks.Task<galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsResponse> QueryByElementsAsync(galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync) {
            galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsRequest inValue = new galvotor.Digipoort.SAPBBDDebtor2.QueryByElementsRequest();
            inValue.PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync = PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync;
            return ((galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor)(this)).QueryByElementsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorResponse galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor.DeleteCOFACEDebitor(galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorRequest request) {
            return base.Channel.DeleteCOFACEDebitor(request);
        }
        
        public galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmationMessage_sync DeleteCOFACEDebitor(galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync) {
            galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorRequest inValue = new galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorRequest();
            inValue.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
            galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorResponse retVal = ((galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor)(this)).DeleteCOFACEDebitor(inValue);
            return retVal.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorResponse> galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor.DeleteCOFACEDebitorAsync(galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorRequest request) {
            return base.Channel.DeleteCOFACEDebitorAsync(request);
        }
        
        public System.Threading.Tasks.Task<galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorResponse> DeleteCOFACEDebitorAsync(galvotor.Digipoort.SAPBBDDebtor2.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync) {
            galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorRequest inValue = new galvotor.Digipoort.SAPBBDDebtor2.DeleteCOFACEDebitorRequest();
            inValue.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
            return ((galvotor.Digipoort.SAPBBDDebtor2.YKL5NORMETO2Y_WS_COFACEDebitor)(this)).DeleteCOFACEDebitorAsync(inValue);
        }
    }
}
