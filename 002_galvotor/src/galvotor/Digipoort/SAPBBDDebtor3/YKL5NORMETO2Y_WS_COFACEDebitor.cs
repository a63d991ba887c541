namespace galvotor.Digipoort.SAPBBDDebtor3 {
    
    // The service contract that the client names, and the Read and DeleteCOFACEDebitor messages
    // that it carries; only the members the callers use (the job calls QueryByElements alone).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_", ConfigurationName="SAPBBDDebtor3.YKL5NORMETO2Y_WS_COFACEDebitor")]
    public interface YKL5NORMETO2Y_WS_COFACEDebitor {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_/YKL5NORMETO2Y_WS_COFACEDebitor/ReadRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadResponse Read(ReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_/YKL5NORMETO2Y_WS_COFACEDebitor/ReadRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadResponse> ReadAsync(ReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_/YKL5NORMETO2Y_WS_COFACEDebitor/QueryByElementsRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryByElementsResponse QueryByElements(QueryByElementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_/YKL5NORMETO2Y_WS_COFACEDebitor/QueryByElementsRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryByElementsResponse> QueryByElementsAsync(QueryByElementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_/YKL5NORMETO2Y_WS_COFACEDebitor/DeleteCOFACEDebitorRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteCOFACEDebitorResponse DeleteCOFACEDebitor(DeleteCOFACEDebitorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_/YKL5NORMETO2Y_WS_COFACEDebitor/DeleteCOFACEDebitorRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteCOFACEDebitorResponse> DeleteCOFACEDebitorAsync(DeleteCOFACEDebitorRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorReadByIDQueryMessage_sync {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorReadByIDResponseMessage_sync {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorRequest_syncMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorDeleteCOFACEDebitorDeleteCOFACEDebitorConfirmationMessage_sync {
    }
}
