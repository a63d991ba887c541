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
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankAccountID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string inclusionExclusionCodeField;
        
        private string intervalBoundaryTypeCodeField;
        
        private string lowerBoundaryBankAccountIDField;
        
        private string upperBoundaryBankAccountIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=2)]
        public string LowerBoundaryBankAccountID {
            get {
                return this.lowerBoundaryBankAccountIDField;
            }
            set {
                this.lowerBoundaryBankAccountIDField = value;
                this.RaisePropertyChanged("LowerBoundaryBankAccountID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=3)]
        public string UpperBoundaryBankAccountID {
            get {
                return this.upperBoundaryBankAccountIDField;
            }
            set {
                this.upperBoundaryBankAccountIDField = value;
                this.RaisePropertyChanged("UpperBoundaryBankAccountID");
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
