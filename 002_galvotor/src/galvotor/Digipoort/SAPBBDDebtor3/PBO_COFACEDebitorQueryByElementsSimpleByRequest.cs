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
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID[] selectionByDebitorIDField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByName[] selectionByNameField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByAddress1[] selectionByAddress1Field;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByAddress2[] selectionByAddress2Field;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByAddress3[] selectionByAddress3Field;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByStreetName[] selectionByStreetNameField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByHouseID[] selectionByHouseIDField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPostalCode[] selectionByPostalCodeField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCityName[] selectionByCityNameField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCountryCode[] selectionByCountryCodeField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByLanguageCode[] selectionByLanguageCodeField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPhoneNumber[] selectionByPhoneNumberField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByFacsimilieNumber[] selectionByFacsimilieNumberField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankName[] selectionByBankNameField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankID[] selectionByBankIDField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankAccountID[] selectionByBankAccountIDField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByTaxNumber[] selectionByTaxNumberField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPaymentTerms[] selectionByPaymentTermsField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCurrencyCode[] selectionByCurrencyCodeField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCreditLimit[] selectionByCreditLimitField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDefaultContactPerson[] selectionByDefaultContactPersonField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByRegulatorID[] selectionByRegulatorIDField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByContractNumber[] selectionByContractNumberField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByInsuranceNumber[] selectionByInsuranceNumberField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByIsInsured[] selectionByIsInsuredField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCofaceLimit[] selectionByCofaceLimitField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByFactoringRelevant[] selectionByFactoringRelevantField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByTopLevelHierarchyGroup[] selectionByTopLevelHierarchyGroupField;
        
        private PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCreditAccount[] selectionByCreditAccountField;
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByDebitorID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDebitorID[] SelectionByDebitorID {
            get {
                return this.selectionByDebitorIDField;
            }
            set {
                this.selectionByDebitorIDField = value;
                this.RaisePropertyChanged("SelectionByDebitorID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByName[] SelectionByName {
            get {
                return this.selectionByNameField;
            }
            set {
                this.selectionByNameField = value;
                this.RaisePropertyChanged("SelectionByName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByAddress1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByAddress1[] SelectionByAddress1 {
            get {
                return this.selectionByAddress1Field;
            }
            set {
                this.selectionByAddress1Field = value;
                this.RaisePropertyChanged("SelectionByAddress1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByAddress2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByAddress2[] SelectionByAddress2 {
            get {
                return this.selectionByAddress2Field;
            }
            set {
                this.selectionByAddress2Field = value;
                this.RaisePropertyChanged("SelectionByAddress2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByAddress3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByAddress3[] SelectionByAddress3 {
            get {
                return this.selectionByAddress3Field;
            }
            set {
                this.selectionByAddress3Field = value;
                this.RaisePropertyChanged("SelectionByAddress3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByStreetName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByStreetName[] SelectionByStreetName {
            get {
                return this.selectionByStreetNameField;
            }
            set {
                this.selectionByStreetNameField = value;
                this.RaisePropertyChanged("SelectionByStreetName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByHouseID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByHouseID[] SelectionByHouseID {
            get {
                return this.selectionByHouseIDField;
            }
            set {
                this.selectionByHouseIDField = value;
                this.RaisePropertyChanged("SelectionByHouseID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByPostalCode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPostalCode[] SelectionByPostalCode {
            get {
                return this.selectionByPostalCodeField;
            }
            set {
                this.selectionByPostalCodeField = value;
                this.RaisePropertyChanged("SelectionByPostalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByCityName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCityName[] SelectionByCityName {
            get {
                return this.selectionByCityNameField;
            }
            set {
                this.selectionByCityNameField = value;
                this.RaisePropertyChanged("SelectionByCityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByCountryCode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCountryCode[] SelectionByCountryCode {
            get {
                return this.selectionByCountryCodeField;
            }
            set {
                this.selectionByCountryCodeField = value;
                this.RaisePropertyChanged("SelectionByCountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByLanguageCode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByLanguageCode[] SelectionByLanguageCode {
            get {
                return this.selectionByLanguageCodeField;
            }
            set {
                this.selectionByLanguageCodeField = value;
                this.RaisePropertyChanged("SelectionByLanguageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByPhoneNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPhoneNumber[] SelectionByPhoneNumber {
            get {
                return this.selectionByPhoneNumberField;
            }
            set {
                this.selectionByPhoneNumberField = value;
                this.RaisePropertyChanged("SelectionByPhoneNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByFacsimilieNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByFacsimilieNumber[] SelectionByFacsimilieNumber {
            get {
                return this.selectionByFacsimilieNumberField;
            }
            set {
                this.selectionByFacsimilieNumberField = value;
                this.RaisePropertyChanged("SelectionByFacsimilieNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByBankName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankName[] SelectionByBankName {
            get {
                return this.selectionByBankNameField;
            }
            set {
                this.selectionByBankNameField = value;
                this.RaisePropertyChanged("SelectionByBankName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByBankID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankID[] SelectionByBankID {
            get {
                return this.selectionByBankIDField;
            }
            set {
                this.selectionByBankIDField = value;
                this.RaisePropertyChanged("SelectionByBankID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByBankAccountID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByBankAccountID[] SelectionByBankAccountID {
            get {
                return this.selectionByBankAccountIDField;
            }
            set {
                this.selectionByBankAccountIDField = value;
                this.RaisePropertyChanged("SelectionByBankAccountID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByTaxNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByTaxNumber[] SelectionByTaxNumber {
            get {
                return this.selectionByTaxNumberField;
            }
            set {
                this.selectionByTaxNumberField = value;
                this.RaisePropertyChanged("SelectionByTaxNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByPaymentTerms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPaymentTerms[] SelectionByPaymentTerms {
            get {
                return this.selectionByPaymentTermsField;
            }
            set {
                this.selectionByPaymentTermsField = value;
                this.RaisePropertyChanged("SelectionByPaymentTerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByCurrencyCode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCurrencyCode[] SelectionByCurrencyCode {
            get {
                return this.selectionByCurrencyCodeField;
            }
            set {
                this.selectionByCurrencyCodeField = value;
                this.RaisePropertyChanged("SelectionByCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByCreditLimit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCreditLimit[] SelectionByCreditLimit {
            get {
                return this.selectionByCreditLimitField;
            }
            set {
                this.selectionByCreditLimitField = value;
                this.RaisePropertyChanged("SelectionByCreditLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByDefaultContactPerson", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByDefaultContactPerson[] SelectionByDefaultContactPerson {
            get {
                return this.selectionByDefaultContactPersonField;
            }
            set {
                this.selectionByDefaultContactPersonField = value;
                this.RaisePropertyChanged("SelectionByDefaultContactPerson");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByRegulatorID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByRegulatorID[] SelectionByRegulatorID {
            get {
                return this.selectionByRegulatorIDField;
            }
            set {
                this.selectionByRegulatorIDField = value;
                this.RaisePropertyChanged("SelectionByRegulatorID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByContractNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByContractNumber[] SelectionByContractNumber {
            get {
                return this.selectionByContractNumberField;
            }
            set {
                this.selectionByContractNumberField = value;
                this.RaisePropertyChanged("SelectionByContractNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByInsuranceNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByInsuranceNumber[] SelectionByInsuranceNumber {
            get {
                return this.selectionByInsuranceNumberField;
            }
            set {
                this.selectionByInsuranceNumberField = value;
                this.RaisePropertyChanged("SelectionByInsuranceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByIsInsured", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByIsInsured[] SelectionByIsInsured {
            get {
                return this.selectionByIsInsuredField;
            }
            set {
                this.selectionByIsInsuredField = value;
                this.RaisePropertyChanged("SelectionByIsInsured");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByCofaceLimit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCofaceLimit[] SelectionByCofaceLimit {
            get {
                return this.selectionByCofaceLimitField;
            }
            set {
                this.selectionByCofaceLimitField = value;
                this.RaisePropertyChanged("SelectionByCofaceLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByFactoringRelevant", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByFactoringRelevant[] SelectionByFactoringRelevant {
            get {
                return this.selectionByFactoringRelevantField;
            }
            set {
                this.selectionByFactoringRelevantField = value;
                this.RaisePropertyChanged("SelectionByFactoringRelevant");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByTopLevelHierarchyGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByTopLevelHierarchyGroup[] SelectionByTopLevelHierarchyGroup {
            get {
                return this.selectionByTopLevelHierarchyGroupField;
            }
            set {
                this.selectionByTopLevelHierarchyGroupField = value;
                this.RaisePropertyChanged("SelectionByTopLevelHierarchyGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionByCreditAccount", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByCreditAccount[] SelectionByCreditAccount {
            get {
                return this.selectionByCreditAccountField;
            }
            set {
                this.selectionByCreditAccountField = value;
                this.RaisePropertyChanged("SelectionByCreditAccount");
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
