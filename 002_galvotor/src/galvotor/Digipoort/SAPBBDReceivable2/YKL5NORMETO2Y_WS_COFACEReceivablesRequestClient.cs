using System.ServiceModel;

namespace galvotor.Digipoort.SAPBBDReceivable2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class YKL5NORMETO2Y_WS_COFACEReceivablesRequestClient : System.ServiceModel.ClientBase<YKL5NORMETO2Y_WS_COFACEReceivablesRequest>, YKL5NORMETO2Y_WS_COFACEReceivablesRequest
    {
        public YKL5NORMETO2Y_WS_COFACEReceivablesRequestClient()
        {
        }

        public YKL5NORMETO2Y_WS_COFACEReceivablesRequestClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public YKL5NORMETO2Y_WS_COFACEReceivablesRequestClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public YKL5NORMETO2Y_WS_COFACEReceivablesRequestClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public YKL5NORMETO2Y_WS_COFACEReceivablesRequestClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse YKL5NORMETO2Y_WS_COFACEReceivablesRequest.Create(CreateRequest request)
        {
            return base.Channel.Create(request);
        }

        public PBO_COFACEReceivablesRequestCreateConfirmationMessage_sync Create(PBO_COFACEReceivablesRequestCreateRequestMessage_sync PBO_COFACEReceivablesRequestCreateRequest_sync)
        {
            CreateRequest inValue = new CreateRequest();
            inValue.PBO_COFACEReceivablesRequestCreateRequest_sync = PBO_COFACEReceivablesRequestCreateRequest_sync;
            CreateResponse retVal = ((YKL5NORMETO2Y_WS_COFACEReceivablesRequest)(this)).Create(inValue);
            return retVal.PBO_COFACEReceivablesRequestCreateConfirmation_sync;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> YKL5NORMETO2Y_WS_COFACEReceivablesRequest.CreateAsync(CreateRequest request)
        {
            return base.Channel.CreateAsync(request);
        }

        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(PBO_COFACEReceivablesRequestCreateRequestMessage_sync PBO_COFACEReceivablesRequestCreateRequest_sync)
        {
            CreateRequest inValue = new CreateRequest();
            inValue.PBO_COFACEReceivablesRequestCreateRequest_sync = PBO_COFACEReceivablesRequestCreateRequest_sync;
            return ((YKL5NORMETO2Y_WS_COFACEReceivablesRequest)(this)).CreateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadResponse YKL5NORMETO2Y_WS_COFACEReceivablesRequest.Read(ReadRequest request)
        {
            return base.Channel.Read(request);
        }

        public PBO_COFACEReceivablesRequestReadByIDResponseMessage_sync Read(PBO_COFACEReceivablesRequestReadByIDQueryMessage_sync PBO_COFACEReceivablesRequestReadByIDQuery_sync)
        {
            ReadRequest inValue = new ReadRequest();
            inValue.PBO_COFACEReceivablesRequestReadByIDQuery_sync = PBO_COFACEReceivablesRequestReadByIDQuery_sync;
            ReadResponse retVal = ((YKL5NORMETO2Y_WS_COFACEReceivablesRequest)(this)).Read(inValue);
            return retVal.PBO_COFACEReceivablesRequestReadByIDResponse_sync;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadResponse> YKL5NORMETO2Y_WS_COFACEReceivablesRequest.ReadAsync(ReadRequest request)
        {
            return base.Channel.ReadAsync(request);
        }

        public System.Threading.Tasks.Task<ReadResponse> ReadAsync(PBO_COFACEReceivablesRequestReadByIDQueryMessage_sync PBO_COFACEReceivablesRequestReadByIDQuery_sync)
        {
            ReadRequest inValue = new ReadRequest();
            inValue.PBO_COFACEReceivablesRequestReadByIDQuery_sync = PBO_COFACEReceivablesRequestReadByIDQuery_sync;
            return ((YKL5NORMETO2Y_WS_COFACEReceivablesRequest)(this)).ReadAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryByElementsResponse YKL5NORMETO2Y_WS_COFACEReceivablesRequest.QueryByElements(QueryByElementsRequest request)
        {
            return base.Channel.QueryByElements(request);
        }

        public PBO_COFACEReceivablesRequestQueryByElementsSimpleByConfirmationMessage_sync QueryByElements(PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequestMessage_sync PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequest_sync)
        {
            QueryByElementsRequest inValue = new QueryByElementsRequest();
            inValue.PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequest_sync = PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequest_sync;
            QueryByElementsResponse retVal = ((YKL5NORMETO2Y_WS_COFACEReceivablesRequest)(this)).QueryByElements(inValue);
            return retVal.PBO_COFACEReceivablesRequestQueryByElementsSimpleByConfirmation_sync;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryByElementsResponse> YKL5NORMETO2Y_WS_COFACEReceivablesRequest.QueryByElementsAsync(QueryByElementsRequest request)
        {
            return base.Channel.QueryByElementsAsync(request);
        }

        public System.Threading.Tasks.Task<QueryByElementsResponse> QueryByElementsAsync(PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequestMessage_sync PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequest_sync)
        {
            QueryByElementsRequest inValue = new QueryByElementsRequest();
            inValue.PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequest_sync = PBO_COFACEReceivablesRequestQueryByElementsSimpleByRequest_sync;
            return ((YKL5NORMETO2Y_WS_COFACEReceivablesRequest)(this)).QueryByElementsAsync(inValue);
        }
    }

}
