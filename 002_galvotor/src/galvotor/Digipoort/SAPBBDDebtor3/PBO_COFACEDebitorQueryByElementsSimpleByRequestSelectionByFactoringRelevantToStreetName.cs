/*
 * Defines XML-serializable selection records. Each record pairs an inclusion/exclusion code and an
 * interval boundary type code with a lower and an upper boundary value of one kind: a bool, a
 * string, a language string or a CashDiscountTermsCode. XmlSerializer writes and reads the four
 * elements in the fixed Order 0 to 3, unqualified, inside the XmlType namespace. Each property
 * setter stores its value and then calls the class's own RaisePropertyChanged, so listeners hear
 * every assignment. The bool boundaries depend on companion Specified flags that the serializer
 * consults, and callers must set those flags themselves for the values to be sent.
 */
namespace galvotor.Digipoort.SAPBBDDebtor3
{
    /// <summary>
    /// Selection record with bool boundaries. A bool can never be null, so XmlSerializer cannot use
    /// null to mean absent here. It reads the two Specified companions to decide whether each
    /// boundary element appears at all.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByFactoringRelevant : global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A null string here makes XmlSerializer leave the InclusionExclusionCode element out,
        /// because no IsNullable is set on its XmlElement attribute. An empty string is written as
        /// an empty element.
        /// </summary>
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        private bool lowerBoundaryFactoringRelevantField;

        /// <summary>
        /// Defaults to false, so a newly built object writes no lower boundary element, even when
        /// lowerBoundaryFactoringRelevantField is true.
        /// </summary>
        private bool lowerBoundaryFactoringRelevantFieldSpecified;

        private bool upperBoundaryFactoringRelevantField;

        private bool upperBoundaryFactoringRelevantFieldSpecified;

        /// <summary>
        /// Order=0 puts this element first on write and expects it first on read. Once any member
        /// uses Order, XmlSerializer requires Order on every serialized member of the type, so a
        /// new element must get one too. Otherwise building the serializer throws.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        /// <summary>
        /// DataType=token declares the element as xs:token in the exported schema. The C# value
        /// stays a plain string, and its meaning is left to whoever reads the message.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// Written only while LowerBoundaryFactoringRelevantSpecified is true. When a read finds no
        /// element, both this value and the flag stay false, so the flag alone tells an absent
        /// boundary from an explicit false.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool LowerBoundaryFactoringRelevant {
            get {
                return this.lowerBoundaryFactoringRelevantField;
            }
            set {
                this.lowerBoundaryFactoringRelevantField = value;
                this.RaisePropertyChanged("LowerBoundaryFactoringRelevant");
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. XmlSerializer links it to
        /// LowerBoundaryFactoringRelevant by the Specified suffix and sets it to true when it reads
        /// that element. Assigning the value does not set the flag, and each assignment raises its
        /// own change event.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerBoundaryFactoringRelevantSpecified {
            get {
                return this.lowerBoundaryFactoringRelevantFieldSpecified;
            }
            set {
                this.lowerBoundaryFactoringRelevantFieldSpecified = value;
                this.RaisePropertyChanged("LowerBoundaryFactoringRelevantSpecified");
            }
        }

        /// <summary>
        /// Example: with UpperBoundaryFactoringRelevant = true and
        /// UpperBoundaryFactoringRelevantSpecified still false, the output holds only the Order 0
        /// and 1 elements, if those are non-null. Set both properties to send the upper boundary.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool UpperBoundaryFactoringRelevant {
            get {
                return this.upperBoundaryFactoringRelevantField;
            }
            set {
                this.upperBoundaryFactoringRelevantField = value;
                this.RaisePropertyChanged("UpperBoundaryFactoringRelevant");
            }
        }

        /// <summary>
        /// Renaming this property or UpperBoundaryFactoringRelevant breaks the suffix match.
        /// XmlSerializer would then always write the bool and would expose this flag as nothing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpperBoundaryFactoringRelevantSpecified {
            get {
                return this.upperBoundaryFactoringRelevantFieldSpecified;
            }
            set {
                this.upperBoundaryFactoringRelevantFieldSpecified = value;
                this.RaisePropertyChanged("UpperBoundaryFactoringRelevantSpecified");
            }
        }
        
        /// <summary>
        /// Raised once for every property assignment, even when the new value equals the old one,
        /// because the setters never compare the two.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter of this class calls this method and passes the literal name of its own
        /// property. A misspelled name would still raise the event, but bindings watching the real
        /// property would not refresh.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate into a local first means that if another thread removes the
            // last handler between the null check and the call, the call still has a non-null
            // delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers this does nothing, so setting properties during deserialization
            // or construction costs only the null check.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record whose boundaries are strings. A null boundary is simply omitted on write,
    /// so this class needs no Specified flags, and after a read a missing boundary shows up as
    /// null.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByHouseID : global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The four backing fields start as null, so an untouched object serializes to an element
        /// with no children.
        /// </summary>
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Holds whatever text is assigned, including values with leading or trailing spaces.
        /// Nothing here trims or validates it.
        /// </summary>
        private string lowerBoundaryHouseIDField;

        private string upperBoundaryHouseIDField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// No DataType is given, so this boundary maps to xs:string, unlike the two token-typed
        /// codes before it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string LowerBoundaryHouseID {
            get {
                return this.lowerBoundaryHouseIDField;
            }
            set {
                this.lowerBoundaryHouseIDField = value;
                this.RaisePropertyChanged("LowerBoundaryHouseID");
            }
        }

        /// <summary>
        /// Order=3 keeps the upper boundary last. Swapping Order values changes the element
        /// sequence that readers of the XML must expect.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string UpperBoundaryHouseID {
            get {
                return this.upperBoundaryHouseIDField;
            }
            set {
                this.upperBoundaryHouseIDField = value;
                this.RaisePropertyChanged("UpperBoundaryHouseID");
            }
        }
        
        /// <summary>
        /// Each class in this file declares its own event and RaisePropertyChanged, because they
        /// share no base type. A change to notification behaviour must be repeated in every class.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected rather than private, so a derived class can raise notifications for properties
        /// it adds.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record with string insurance-number boundaries. It has the same layout and null
    /// handling as the house-ID record.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByInsuranceNumber : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Kept as a string, so any leading zeros or separators survive exactly as assigned.
        /// Nothing parses the value as a number.
        /// </summary>
        private string lowerBoundaryInsuranceNumberField;

        private string upperBoundaryInsuranceNumberField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// Like the house-ID boundaries, this has no DataType. Whitespace in the value is written
        /// as given.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string LowerBoundaryInsuranceNumber {
            get {
                return this.lowerBoundaryInsuranceNumberField;
            }
            set {
                this.lowerBoundaryInsuranceNumberField = value;
                this.RaisePropertyChanged("LowerBoundaryInsuranceNumber");
            }
        }

        /// <summary>
        /// Setting only the lower boundary and leaving this null sends a record with one boundary
        /// element. Whether the receiver accepts that depends on IntervalBoundaryTypeCode, which
        /// this class does not check.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string UpperBoundaryInsuranceNumber {
            get {
                return this.upperBoundaryInsuranceNumberField;
            }
            set {
                this.upperBoundaryInsuranceNumberField = value;
                this.RaisePropertyChanged("UpperBoundaryInsuranceNumber");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handlers run synchronously on the thread that assigned the property, before the setter
        /// returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record with bool insured boundaries. It follows the same Specified-flag pattern as
    /// the factoring record: each bool travels only when its flag is true.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByIsInsured : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Defaults to false. Without the matching Specified flag, a default object cannot tell
        /// whether false was meant.
        /// </summary>
        private bool lowerBoundaryIsInsuredField;

        private bool lowerBoundaryIsInsuredFieldSpecified;

        private bool upperBoundaryIsInsuredField;

        /// <summary>
        /// When a read finds the upper element, XmlSerializer sets this field through
        /// UpperBoundaryIsInsuredSpecified, which also raises a change event.
        /// </summary>
        private bool upperBoundaryIsInsuredFieldSpecified;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// Example: set LowerBoundaryIsInsured = false and LowerBoundaryIsInsuredSpecified = true,
        /// and an explicit false element is written at Order 2. Leave the flag false, and nothing
        /// is written at Order 2.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool LowerBoundaryIsInsured {
            get {
                return this.lowerBoundaryIsInsuredField;
            }
            set {
                this.lowerBoundaryIsInsuredField = value;
                this.RaisePropertyChanged("LowerBoundaryIsInsured");
            }
        }

        /// <summary>
        /// Ignored as an XML element of its own. It only gates whether LowerBoundaryIsInsured is
        /// written, and it records whether that element was read.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerBoundaryIsInsuredSpecified {
            get {
                return this.lowerBoundaryIsInsuredFieldSpecified;
            }
            set {
                this.lowerBoundaryIsInsuredFieldSpecified = value;
                this.RaisePropertyChanged("LowerBoundaryIsInsuredSpecified");
            }
        }

        /// <summary>
        /// The value and its Specified flag are independent properties. Code that clears a boundary
        /// should reset the flag, or a stale value may still be sent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool UpperBoundaryIsInsured {
            get {
                return this.upperBoundaryIsInsuredField;
            }
            set {
                this.upperBoundaryIsInsuredField = value;
                this.RaisePropertyChanged("UpperBoundaryIsInsured");
            }
        }

        /// <summary>
        /// A listener that reacts to UpperBoundaryIsInsured does not hear this flag change unless
        /// it also handles the UpperBoundaryIsInsuredSpecified name.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpperBoundaryIsInsuredSpecified {
            get {
                return this.upperBoundaryIsInsuredFieldSpecified;
            }
            set {
                this.upperBoundaryIsInsuredFieldSpecified = value;
                this.RaisePropertyChanged("UpperBoundaryIsInsuredSpecified");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event args carry only the property name, not the old or new value, so a listener has
        /// to read the property back.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record whose boundaries are language strings, typed through the XmlElement
    /// DataType rather than through a dedicated C# type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByLanguageCode : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// A plain string field. DataType on the property affects only the XML mapping, not what
        /// this field can hold.
        /// </summary>
        private string lowerBoundaryLanguageCodeField;

        private string upperBoundaryLanguageCodeField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// DataType=language maps this element to xs:language in the exported schema. The property
        /// still accepts any string, and a null value leaves the element out.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="language", Order=2)]
        public string LowerBoundaryLanguageCode {
            get {
                return this.lowerBoundaryLanguageCodeField;
            }
            set {
                this.lowerBoundaryLanguageCodeField = value;
                this.RaisePropertyChanged("LowerBoundaryLanguageCode");
            }
        }

        /// <summary>
        /// Shares the language typing of the lower boundary, so both ends of the pair map to the
        /// same schema type.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="language", Order=3)]
        public string UpperBoundaryLanguageCode {
            get {
                return this.upperBoundaryLanguageCodeField;
            }
            set {
                this.upperBoundaryLanguageCodeField = value;
                this.RaisePropertyChanged("UpperBoundaryLanguageCode");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Uses the same local-copy guard as every other class in this file, so notification is
        /// consistent across them.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record with string name boundaries. Its layout, ordering and null handling match
    /// the other string-bounded records.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByName : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Names may hold any characters. XmlSerializer escapes markup characters such as angle
        /// brackets on write and restores them on read.
        /// </summary>
        private string lowerBoundaryNameField;

        private string upperBoundaryNameField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// Without a DataType this is xs:string, so internal and surrounding spaces in names are
        /// kept in the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string LowerBoundaryName {
            get {
                return this.lowerBoundaryNameField;
            }
            set {
                this.lowerBoundaryNameField = value;
                this.RaisePropertyChanged("LowerBoundaryName");
            }
        }

        /// <summary>
        /// Filled in after the lower boundary during a read, because the elements are expected in
        /// Order sequence.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string UpperBoundaryName {
            get {
                return this.upperBoundaryNameField;
            }
            set {
                this.upperBoundaryNameField = value;
                this.RaisePropertyChanged("UpperBoundaryName");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A property name that no setter raises would never reach listeners, so new properties
        /// need a matching call in their setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record whose boundaries are CashDiscountTermsCode values, the only boundary pair
    /// in this file with a type other than bool or string.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPaymentTerms : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Holds a CashDiscountTermsCode. That type's own XML mapping decides what content is
        /// written inside this element.
        /// </summary>
        private CashDiscountTermsCode lowerBoundaryPaymentTermsField;

        private CashDiscountTermsCode upperBoundaryPaymentTermsField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// The property stores the CashDiscountTermsCode it is given. Later changes made through
        /// that same instance are not announced by this class, because only assignment calls
        /// RaisePropertyChanged.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CashDiscountTermsCode LowerBoundaryPaymentTerms {
            get {
                return this.lowerBoundaryPaymentTermsField;
            }
            set {
                this.lowerBoundaryPaymentTermsField = value;
                this.RaisePropertyChanged("LowerBoundaryPaymentTerms");
            }
        }

        /// <summary>
        /// Has no Specified companion and no DataType. Serialization of the value follows
        /// CashDiscountTermsCode's own attributes.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public CashDiscountTermsCode UpperBoundaryPaymentTerms {
            get {
                return this.upperBoundaryPaymentTermsField;
            }
            set {
                this.upperBoundaryPaymentTermsField = value;
                this.RaisePropertyChanged("UpperBoundaryPaymentTerms");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Listeners on this class hear boundary reassignment only, not edits inside a
        /// CashDiscountTermsCode.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record with string phone-number boundaries, laid out and serialized like the other
    /// string-bounded records.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPhoneNumber : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Stored exactly as assigned, with no normalization of spaces, signs or separators, so two
        /// spellings of one number stay distinct.
        /// </summary>
        private string lowerBoundaryPhoneNumberField;

        private string upperBoundaryPhoneNumberField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// Maps to xs:string. A null value drops the element, and an empty string writes an empty
        /// one.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string LowerBoundaryPhoneNumber {
            get {
                return this.lowerBoundaryPhoneNumberField;
            }
            set {
                this.lowerBoundaryPhoneNumberField = value;
                this.RaisePropertyChanged("LowerBoundaryPhoneNumber");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string UpperBoundaryPhoneNumber {
            get {
                return this.upperBoundaryPhoneNumberField;
            }
            set {
                this.upperBoundaryPhoneNumberField = value;
                this.RaisePropertyChanged("UpperBoundaryPhoneNumber");
            }
        }
        
        /// <summary>
        /// Declared per class, like every event in this file. A subscription to one record object
        /// never receives changes from another.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record with string postal-code boundaries, handled the same way as the other
    /// string-bounded records.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByPostalCode : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// A string field, so postal codes with letters, spaces or leading zeros are carried
        /// without loss.
        /// </summary>
        private string lowerBoundaryPostalCodeField;

        private string upperBoundaryPostalCodeField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// Order=2 follows the two code elements. Both boundaries keep string typing without a
        /// DataType.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string LowerBoundaryPostalCode {
            get {
                return this.lowerBoundaryPostalCodeField;
            }
            set {
                this.lowerBoundaryPostalCodeField = value;
                this.RaisePropertyChanged("LowerBoundaryPostalCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string UpperBoundaryPostalCode {
            get {
                return this.upperBoundaryPostalCodeField;
            }
            set {
                this.upperBoundaryPostalCodeField = value;
                this.RaisePropertyChanged("UpperBoundaryPostalCode");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised after the backing field is updated, so a handler that reads the property sees the
        /// new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record with string regulator-ID boundaries. Here the boundaries, too, carry the
    /// token DataType.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByRegulatorID : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Null by default. A null value omits the lower element, just as with the untyped string
        /// boundaries.
        /// </summary>
        private string lowerBoundaryRegulatorIDField;

        private string upperBoundaryRegulatorIDField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// DataType=token sets the regulator-ID pair apart from every other string boundary pair in
        /// this file. It maps to xs:token in the exported schema, the same type as the two code
        /// elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=2)]
        public string LowerBoundaryRegulatorID {
            get {
                return this.lowerBoundaryRegulatorIDField;
            }
            set {
                this.lowerBoundaryRegulatorIDField = value;
                this.RaisePropertyChanged("LowerBoundaryRegulatorID");
            }
        }

        /// <summary>
        /// Keeps the same token typing as the lower boundary, so both ends of the pair map to one
        /// schema type.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=3)]
        public string UpperBoundaryRegulatorID {
            get {
                return this.upperBoundaryRegulatorIDField;
            }
            set {
                this.upperBoundaryRegulatorIDField = value;
                this.RaisePropertyChanged("UpperBoundaryRegulatorID");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event sender is always this record instance, so one handler shared across several
        /// records can tell them apart.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Selection record with string street-name boundaries, and the last of the string-bounded
    /// records in this file.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tenant.example/ns")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PBO_COFACEDebitorQueryByElementsSimpleByRequestSelectionByStreetName : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string inclusionExclusionCodeField;

        private string intervalBoundaryTypeCodeField;

        /// <summary>
        /// Holds the lower street name. A null value omits it.
        /// </summary>
        private string lowerBoundaryStreetNameField;

        private string upperBoundaryStreetNameField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=0)]
        public string InclusionExclusionCode {
            get {
                return this.inclusionExclusionCodeField;
            }
            set {
                this.inclusionExclusionCodeField = value;
                this.RaisePropertyChanged("InclusionExclusionCode");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string IntervalBoundaryTypeCode {
            get {
                return this.intervalBoundaryTypeCodeField;
            }
            set {
                this.intervalBoundaryTypeCodeField = value;
                this.RaisePropertyChanged("IntervalBoundaryTypeCode");
            }
        }

        /// <summary>
        /// Maps to xs:string. XmlSerializer escapes markup characters in street names on write.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string LowerBoundaryStreetName {
            get {
                return this.lowerBoundaryStreetNameField;
            }
            set {
                this.lowerBoundaryStreetNameField = value;
                this.RaisePropertyChanged("LowerBoundaryStreetName");
            }
        }

        /// <summary>
        /// Left null, this omits the upper element, so the record then carries only the lower
        /// street name.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string UpperBoundaryStreetName {
            get {
                return this.upperBoundaryStreetNameField;
            }
            set {
                this.upperBoundaryStreetNameField = value;
                this.RaisePropertyChanged("UpperBoundaryStreetName");
            }
        }
        
        /// <summary>
        /// Starts with no subscribers. Assignments made before anyone subscribes raise nothing that
        /// can be replayed later.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Like the other classes, this calls handlers in subscription order. An exception thrown
        /// by one handler stops the remaining handlers and reaches the code that set the property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
