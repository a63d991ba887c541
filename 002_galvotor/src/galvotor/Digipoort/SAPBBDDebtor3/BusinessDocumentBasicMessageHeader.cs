using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace galvotor.Digipoort.SAPBBDDebtor3
{
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://sap.com/xi/AP/Common/GDT")]
    public class BusinessDocumentBasicMessageHeader : INotifyPropertyChanged
    {
        private BusinessDocumentMessageID idField;
        private UUID uUIDField;
        private BusinessDocumentMessageID referenceIDField;
        private UUID referenceUUIDField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public BusinessDocumentMessageID ID
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581632));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public UUID UUID
        {
            get
            {
                return uUIDField;
            }
            set
            {
                uUIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581643));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public BusinessDocumentMessageID ReferenceID
        {
            get
            {
                return referenceIDField;
            }
            set
            {
                referenceIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581620));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public UUID ReferenceUUID
        {
            get
            {
                return referenceUUIDField;
            }
            set
            {
                referenceUUIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581606));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
