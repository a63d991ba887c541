namespace galvotor.Digipoort.SAPBBDDebtor3
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://0023182896-one-off.sap.com/YKL5NORMETO2Y_")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://sap.com/xi/SAPGlobal20/Global")]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestMessage_sync : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequest pBO_COFACEDebitorSimpleSelectionByField;
        
        private QueryProcessingConditions processingConditionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequest PBO_COFACEDebitorSimpleSelectionBy {
            get {
                return this.pBO_COFACEDebitorSimpleSelectionByField;
            }
            set {
                this.pBO_COFACEDebitorSimpleSelectionByField = value;
                this.RaisePropertyChanged("PBO_COFACEDebitorSimpleSelectionBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public QueryProcessingConditions ProcessingConditions {
            get {
                return this.processingConditionsField;
            }
            set {
                this.processingConditionsField = value;
                this.RaisePropertyChanged("ProcessingConditions");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
