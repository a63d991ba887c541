namespace galvotor.Digipoort.SAPBBDDebtor3
{
    // The selection criteria that PBO_COFACEDebitorQueryByElementsSimpleByRequest names and the
    // files beside it lack; only the DebitorID criterion is set by a caller.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=2)]
        public string LowerBoundaryDebitorID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankID {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankName {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCityName {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCofaceLimit {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByContractNumber {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCountryCode {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCreditAccount {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCreditLimit {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCurrencyCode {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDefaultContactPerson {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByFacsimilieNumber {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByTaxNumber {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByTopLevelHierarchyGroup {
    }
}
