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
    [XmlType(Namespace = "http://sap.com/xi/AP/Common/Global")]
    public class ExchangeLogData : INotifyPropertyChanged
    {
        private string severityField;
        private string textField;
        private string urlField;
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string severity
        {
            get
            {
                return severityField;
            }
            set
            {
                severityField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582447));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582428));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string url
        {
            get
            {
                return urlField;
            }
            set
            {
                urlField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582409));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string id
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795585200));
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
