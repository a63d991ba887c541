namespace galvotor.Digipoort.SAPBBDDebtor2
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class DeleteCOFACEDebitorRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
        
        public DeleteCOFACEDebitorRequest()
        {
        }
        
        public DeleteCOFACEDebitorRequest(PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync)
        {
            this.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_sync;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class DeleteCOFACEDebitorResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global", Order=0)]
        public PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmationMessage_sync PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync;
        
        public DeleteCOFACEDebitorResponse()
        {
        }
        
        public DeleteCOFACEDebitorResponse(PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmationMessage_sync PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync)
        {
            this.PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync = PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmation_sync;
        }
    }
}
