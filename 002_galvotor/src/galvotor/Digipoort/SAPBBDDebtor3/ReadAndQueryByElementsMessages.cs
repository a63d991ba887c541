using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Web.Services;
namespace galvotor.Digipoort.SAPBBDDebtor3 {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class QueryByElementsRequest {
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
		public PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByRequest_sync;
		
		/// <remarks/>
		public QueryByElementsRequest() {
		}
		
		/// <remarks/>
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
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
		public PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync;
		
		/// <remarks/>
		public QueryByElementsResponse() {
		}
		
		/// <remarks/>
		public QueryByElementsResponse(PBO_COFACEDebitorQueryByElementsSimpleByConfirmationMessage_sync PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync) {
			this.PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync = PBO_COFACEDebitorQueryByElementsSimpleByConfirmation_sync;
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class ReadRequest {
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
		public PBO_COFACEDebitorReadByIDQueryMessage_sync PBO_COFACEDebitorReadByIDQuery_sync;
		
		/// <remarks/>
		public ReadRequest() {
		}
		
		/// <remarks/>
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
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
		public PBO_COFACEDebitorReadByIDResponseMessage_sync PBO_COFACEDebitorReadByIDResponse_sync;
		
		/// <remarks/>
		public ReadResponse() {
		}
		
		/// <remarks/>
		public ReadResponse(PBO_COFACEDebitorReadByIDResponseMessage_sync PBO_COFACEDebitorReadByIDResponse_sync) {
			this.PBO_COFACEDebitorReadByIDResponse_sync = PBO_COFACEDebitorReadByIDResponse_sync;
		}
	}
}
