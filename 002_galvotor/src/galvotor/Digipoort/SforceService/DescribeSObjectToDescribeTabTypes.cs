using System.Xml.Serialization;
using System.ServiceModel;
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.CodeDom.Compiler;

namespace galvotor.Digipoort.SforceService {
    using System.Diagnostics;

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSObjectResult : INotifyPropertyChanged {

        private ActionOverride[] actionOverridesField;

        private bool activateableField;

        private ChildRelationship[] childRelationshipsField;

        private bool compactLayoutableField;

        private bool createableField;

        private bool customField;

        private bool customSettingField;

        private bool deletableField;

        private bool deprecatedAndHiddenField;

        private bool feedEnabledField;

        private Field[] fieldsField;

        private bool idEnabledField;

        private string keyPrefixField;

        private string labelField;

        private string labelPluralField;

        private bool layoutableField;

        private bool mergeableField;

        private bool mruEnabledField;

        private string nameField;

        private NamedLayoutInfo[] namedLayoutInfosField;

        private string networkScopeFieldNameField;

        private bool queryableField;

        private RecordTypeInfo[] recordTypeInfosField;

        private bool replicateableField;

        private bool retrieveableField;

        private bool searchLayoutableField;

        private bool searchLayoutableFieldSpecified;

        private bool searchableField;

        private ScopeInfo[] supportedScopesField;

        private bool triggerableField;

        private bool triggerableFieldSpecified;

        private bool undeletableField;

        private bool updateableField;

        private string urlDetailField;

        private string urlEditField;

        private string urlNewField;

        [System.Xml.Serialization.XmlElementAttribute("actionOverrides", Order = 0, IsNullable = true)]
        public ActionOverride[] actionOverrides {
            get {
                return this.actionOverridesField;
            }
            set {
                this.actionOverridesField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591085));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool activateable {
            get {
                return this.activateableField;
            }
            set {
                this.activateableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605014));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("childRelationships", Order = 2)]
        public ChildRelationship[] childRelationships {
            get {
                return this.childRelationshipsField;
            }
            set {
                this.childRelationshipsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591043));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool compactLayoutable {
            get {
                return this.compactLayoutableField;
            }
            set {
                this.compactLayoutableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590778));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool createable {
            get {
                return this.createableField;
            }
            set {
                this.createableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605003));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605242));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool customSetting {
            get {
                return this.customSettingField;
            }
            set {
                this.customSettingField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605225));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool deletable {
            get {
                return this.deletableField;
            }
            set {
                this.deletableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605213));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public bool deprecatedAndHidden {
            get {
                return this.deprecatedAndHiddenField;
            }
            set {
                this.deprecatedAndHiddenField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795604140));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public bool feedEnabled {
            get {
                return this.feedEnabledField;
            }
            set {
                this.feedEnabledField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605197));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fields", Order = 10, IsNullable = true)]
        public Field[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795606936));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public bool idEnabled {
            get {
                return this.idEnabledField;
            }
            set {
                this.idEnabledField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605183));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12, IsNullable = true)]
        public string keyPrefix {
            get {
                return this.keyPrefixField;
            }
            set {
                this.keyPrefixField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605167));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795604957));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string labelPlural {
            get {
                return this.labelPluralField;
            }
            set {
                this.labelPluralField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605151));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public bool layoutable {
            get {
                return this.layoutableField;
            }
            set {
                this.layoutableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605873));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public bool mergeable {
            get {
                return this.mergeableField;
            }
            set {
                this.mergeableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605856));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public bool mruEnabled {
            get {
                return this.mruEnabledField;
            }
            set {
                this.mruEnabledField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605840));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795603609));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("namedLayoutInfos", Order = 19)]
        public NamedLayoutInfo[] namedLayoutInfos {
            get {
                return this.namedLayoutInfosField;
            }
            set {
                this.namedLayoutInfosField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590738));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20, IsNullable = true)]
        public string networkScopeFieldName {
            get {
                return this.networkScopeFieldNameField;
            }
            set {
                this.networkScopeFieldNameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590731));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public bool queryable {
            get {
                return this.queryableField;
            }
            set {
                this.queryableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605827));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("recordTypeInfos", Order = 22)]
        public RecordTypeInfo[] recordTypeInfos {
            get {
                return this.recordTypeInfosField;
            }
            set {
                this.recordTypeInfosField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590695));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public bool replicateable {
            get {
                return this.replicateableField;
            }
            set {
                this.replicateableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605811));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public bool retrieveable {
            get {
                return this.retrieveableField;
            }
            set {
                this.retrieveableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605799));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public bool searchLayoutable {
            get {
                return this.searchLayoutableField;
            }
            set {
                this.searchLayoutableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590685));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool searchLayoutableSpecified {
            get {
                return this.searchLayoutableFieldSpecified;
            }
            set {
                this.searchLayoutableFieldSpecified = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590898));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public bool searchable {
            get {
                return this.searchableField;
            }
            set {
                this.searchableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605784));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("supportedScopes", Order = 27, IsNullable = true)]
        public ScopeInfo[] supportedScopes {
            get {
                return this.supportedScopesField;
            }
            set {
                this.supportedScopesField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590866));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public bool triggerable {
            get {
                return this.triggerableField;
            }
            set {
                this.triggerableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605771));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool triggerableSpecified {
            get {
                return this.triggerableFieldSpecified;
            }
            set {
                this.triggerableFieldSpecified = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590856));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public bool undeletable {
            get {
                return this.undeletableField;
            }
            set {
                this.undeletableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795606013));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public bool updateable {
            get {
                return this.updateableField;
            }
            set {
                this.updateableField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605999));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 31, IsNullable = true)]
        public string urlDetail {
            get {
                return this.urlDetailField;
            }
            set {
                this.urlDetailField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590821));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 32, IsNullable = true)]
        public string urlEdit {
            get {
                return this.urlEditField;
            }
            set {
                this.urlEditField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590805));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 33, IsNullable = true)]
        public string urlNew {
            get {
                return this.urlNewField;
            }
            set {
                this.urlNewField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590787));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSearchLayoutResult : INotifyPropertyChanged {

        private string errorMsgField;

        private string labelField;

        private Nullable<int> limitRowsField;

        private string objectTypeField;

        private DescribeColumn[] searchColumnsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true)]
        public string errorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795590798));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795604957));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true)]
        public Nullable<int> limitRows {
            get {
                return this.limitRowsField;
            }
            set {
                this.limitRowsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591551));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string objectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795604621));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("searchColumns", Order = 4, IsNullable = true)]
        public DescribeColumn[] searchColumns {
            get {
                return this.searchColumnsField;
            }
            set {
                this.searchColumnsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591535));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSearchScopeOrderResult : INotifyPropertyChanged {

        private string keyPrefixField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string keyPrefix {
            get {
                return this.keyPrefixField;
            }
            set {
                this.keyPrefixField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605167));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795603609));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSearchableEntityResult : INotifyPropertyChanged {

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795603609));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoftphoneLayoutCallType : INotifyPropertyChanged {

        private DescribeSoftphoneLayoutInfoField[] infoFieldsField;

        private string nameField;

        private DescribeSoftphoneScreenPopOption[] screenPopOptionsField;

        private string screenPopsOpenWithinField;

        private DescribeSoftphoneLayoutSection[] sectionsField;

        [System.Xml.Serialization.XmlElementAttribute("infoFields", Order = 0)]
        public DescribeSoftphoneLayoutInfoField[] infoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591491));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795603609));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("screenPopOptions", Order = 2)]
        public DescribeSoftphoneScreenPopOption[] screenPopOptions {
            get {
                return this.screenPopOptionsField;
            }
            set {
                this.screenPopOptionsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591474));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string screenPopsOpenWithin {
            get {
                return this.screenPopsOpenWithinField;
            }
            set {
                this.screenPopsOpenWithinField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591467));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sections", Order = 4)]
        public DescribeSoftphoneLayoutSection[] sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591428));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoftphoneLayoutInfoField : INotifyPropertyChanged {

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795603609));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoftphoneLayoutItem : INotifyPropertyChanged {

        private string itemApiNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string itemApiName {
            get {
                return this.itemApiNameField;
            }
            set {
                this.itemApiNameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591669));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoftphoneLayoutResult : INotifyPropertyChanged {

        private DescribeSoftphoneLayoutCallType[] callTypesField;

        private string idField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("callTypes", Order = 0)]
        public DescribeSoftphoneLayoutCallType[] callTypes {
            get {
                return this.callTypesField;
            }
            set {
                this.callTypesField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591655));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795585200));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795603609));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoftphoneLayoutSection : INotifyPropertyChanged {

        private string entityApiNameField;

        private DescribeSoftphoneLayoutItem[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string entityApiName {
            get {
                return this.entityApiNameField;
            }
            set {
                this.entityApiNameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591639));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("items", Order = 1)]
        public DescribeSoftphoneLayoutItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591627));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoftphoneScreenPopOption : INotifyPropertyChanged {

        private string matchTypeField;

        private string screenPopDataField;

        private string screenPopTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string matchType {
            get {
                return this.matchTypeField;
            }
            set {
                this.matchTypeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591607));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string screenPopData {
            get {
                return this.screenPopDataField;
            }
            set {
                this.screenPopDataField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591591));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string screenPopType {
            get {
                return this.screenPopTypeField;
            }
            set {
                this.screenPopTypeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591579));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoqlListView : INotifyPropertyChanged {

        private ListViewColumn[] columnsField;

        private string idField;

        private ListViewOrderBy[] orderByField;

        private string queryField;

        private string scopeField;

        private string sobjectTypeField;

        private SoqlWhereCondition whereConditionField;

        [System.Xml.Serialization.XmlElementAttribute("columns", Order = 0)]
        public ListViewColumn[] columns {
            get {
                return this.columnsField;
            }
            set {
                this.columnsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795606030));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795585200));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("orderBy", Order = 2)]
        public ListViewOrderBy[] orderBy {
            get {
                return this.orderByField;
            }
            set {
                this.orderByField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591567));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591293));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, IsNullable = true)]
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591273));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string sobjectType {
            get {
                return this.sobjectTypeField;
            }
            set {
                this.sobjectTypeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605092));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public SoqlWhereCondition whereCondition {
            get {
                return this.whereConditionField;
            }
            set {
                this.whereConditionField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591253));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeSoqlListViewParams : INotifyPropertyChanged {

        private string developerNameOrIdField;

        private string sobjectTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string developerNameOrId {
            get {
                return this.developerNameOrIdField;
            }
            set {
                this.developerNameOrIdField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591240));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true)]
        public string sobjectType {
            get {
                return this.sobjectTypeField;
            }
            set {
                this.sobjectTypeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605092));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    public class DescribeTab : INotifyPropertyChanged {

        private DescribeColor[] colorsField;

        private bool customField;

        private string iconUrlField;

        private DescribeIcon[] iconsField;

        private string labelField;

        private string miniIconUrlField;

        private string nameField;

        private string sobjectNameField;

        private string urlField;

        [System.Xml.Serialization.XmlElementAttribute("colors", Order = 0)]
        public DescribeColor[] colors {
            get {
                return this.colorsField;
            }
            set {
                this.colorsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795604529));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795605242));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string iconUrl {
            get {
                return this.iconUrlField;
            }
            set {
                this.iconUrlField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795606533));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("icons", Order = 3)]
        public DescribeIcon[] icons {
            get {
                return this.iconsField;
            }
            set {
                this.iconsField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795604522));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795604957));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string miniIconUrl {
            get {
                return this.miniIconUrlField;
            }
            set {
                this.miniIconUrlField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795606771));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795603609));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7, IsNullable = true)]
        public string sobjectName {
            get {
                return this.sobjectNameField;
            }
            set {
                this.sobjectNameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795591200));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582409));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
