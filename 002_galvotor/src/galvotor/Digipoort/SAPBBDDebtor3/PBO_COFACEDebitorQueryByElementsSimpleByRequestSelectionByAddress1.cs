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
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByAddress1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string inclusionExclusionCodeField;
        
        private string intervalBoundaryTypeCodeField;
        
        private string lowerBoundaryAddress1Field;
        
        private string upperBoundaryAddress1Field;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string LowerBoundaryAddress1 {
            get {
                return this.lowerBoundaryAddress1Field;
            }
            set {
                this.lowerBoundaryAddress1Field = value;
                this.RaisePropertyChanged("LowerBoundaryAddress1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string UpperBoundaryAddress1 {
            get {
                return this.upperBoundaryAddress1Field;
            }
            set {
                this.upperBoundaryAddress1Field = value;
                this.RaisePropertyChanged("UpperBoundaryAddress1");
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
