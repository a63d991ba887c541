using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace galvotor.Digipoort.SAPBBDDebtor3
{
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://sap.com/xi/AP/Common/GDT")]
    public class BusinessDocumentMessageID : INotifyPropertyChanged
    {
        private string schemeIDField;
        private string schemeAgencyIDField;
        private AgencyIdentificationCode schemeAgencySchemeAgencyIDField;
        private bool schemeAgencySchemeAgencyIDFieldSpecified;
        private string valueField;

        [XmlAttribute(DataType = "token")]
        public string schemeID
        {
            get
            {
                return schemeIDField;
            }
            set
            {
                schemeIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581594));
            }
        }

        [XmlAttribute(DataType = "token")]
        public string schemeAgencyID
        {
            get
            {
                return schemeAgencyIDField;
            }
            set
            {
                schemeAgencyIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581579));
            }
        }

        [XmlAttribute()]
        public AgencyIdentificationCode schemeAgencySchemeAgencyID
        {
            get
            {
                return schemeAgencySchemeAgencyIDField;
            }
            set
            {
                schemeAgencySchemeAgencyIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582334));
            }
        }

        [XmlIgnore()]
        public bool schemeAgencySchemeAgencyIDSpecified
        {
            get
            {
                return schemeAgencySchemeAgencyIDFieldSpecified;
            }
            set
            {
                schemeAgencySchemeAgencyIDFieldSpecified = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582273));
            }
        }

        [XmlText(DataType = "token")]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581652));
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
