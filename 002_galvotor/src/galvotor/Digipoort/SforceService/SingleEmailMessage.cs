namespace galvotor.Digipoort.SforceService
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public class SingleEmailMessage : Email {
        
        private string[] bccAddressesField;
        
        private string[] ccAddressesField;
        
        private string charsetField;
        
        private string[] documentAttachmentsField;
        
        private string[] entityAttachmentsField;
        
        private EmailFileAttachment[] fileAttachmentsField;
        
        private string htmlBodyField;
        
        private string inReplyToField;
        
        private SendEmailOptOutPolicy? optOutPolicyField;
        
        private string orgWideEmailAddressIdField;
        
        private string plainTextBodyField;
        
        private string referencesField;
        
        private string targetObjectIdField;
        
        private string templateIdField;
        
        private string[] toAddressesField;
        
        private bool? treatBodiesAsTemplateField;
        
        private bool? treatTargetObjectAsRecipientField;
        
        private string whatIdField;
        
        [System.Xml.Serialization.XmlElementAttribute("bccAddresses", Order=0, IsNullable=true)]
        public string[] bccAddresses {
            get {
                return this.bccAddressesField;
            }
            set {
                this.bccAddressesField = value;
                this.RaisePropertyChanged("bccAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ccAddresses", Order=1, IsNullable=true)]
        public string[] ccAddresses {
            get {
                return this.ccAddressesField;
            }
            set {
                this.ccAddressesField = value;
                this.RaisePropertyChanged("ccAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public string charset {
            get {
                return this.charsetField;
            }
            set {
                this.charsetField = value;
                this.RaisePropertyChanged("charset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("documentAttachments", Order=3)]
        public string[] documentAttachments {
            get {
                return this.documentAttachmentsField;
            }
            set {
                this.documentAttachmentsField = value;
                this.RaisePropertyChanged("documentAttachments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entityAttachments", Order=4)]
        public string[] entityAttachments {
            get {
                return this.entityAttachmentsField;
            }
            set {
                this.entityAttachmentsField = value;
                this.RaisePropertyChanged("entityAttachments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fileAttachments", Order=5)]
        public EmailFileAttachment[] fileAttachments {
            get {
                return this.fileAttachmentsField;
            }
            set {
                this.fileAttachmentsField = value;
                this.RaisePropertyChanged("fileAttachments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public string htmlBody {
            get {
                return this.htmlBodyField;
            }
            set {
                this.htmlBodyField = value;
                this.RaisePropertyChanged("htmlBody");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public string inReplyTo {
            get {
                return this.inReplyToField;
            }
            set {
                this.inReplyToField = value;
                this.RaisePropertyChanged("inReplyTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public SendEmailOptOutPolicy? optOutPolicy {
            get {
                return this.optOutPolicyField;
            }
            set {
                this.optOutPolicyField = value;
                this.RaisePropertyChanged("optOutPolicy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public string orgWideEmailAddressId {
            get {
                return this.orgWideEmailAddressIdField;
            }
            set {
                this.orgWideEmailAddressIdField = value;
                this.RaisePropertyChanged("orgWideEmailAddressId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public string plainTextBody {
            get {
                return this.plainTextBodyField;
            }
            set {
                this.plainTextBodyField = value;
                this.RaisePropertyChanged("plainTextBody");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public string references {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
                this.RaisePropertyChanged("references");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public string targetObjectId {
            get {
                return this.targetObjectIdField;
            }
            set {
                this.targetObjectIdField = value;
                this.RaisePropertyChanged("targetObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public string templateId {
            get {
                return this.templateIdField;
            }
            set {
                this.templateIdField = value;
                this.RaisePropertyChanged("templateId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("toAddresses", Order=14, IsNullable=true)]
        public string[] toAddresses {
            get {
                return this.toAddressesField;
            }
            set {
                this.toAddressesField = value;
                this.RaisePropertyChanged("toAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public bool? treatBodiesAsTemplate {
            get {
                return this.treatBodiesAsTemplateField;
            }
            set {
                this.treatBodiesAsTemplateField = value;
                this.RaisePropertyChanged("treatBodiesAsTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public bool? treatTargetObjectAsRecipient {
            get {
                return this.treatTargetObjectAsRecipientField;
            }
            set {
                this.treatTargetObjectAsRecipientField = value;
                this.RaisePropertyChanged("treatTargetObjectAsRecipient");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public string whatId {
            get {
                return this.whatIdField;
            }
            set {
                this.whatIdField = value;
                this.RaisePropertyChanged("whatId");
            }
        }
    }
}
