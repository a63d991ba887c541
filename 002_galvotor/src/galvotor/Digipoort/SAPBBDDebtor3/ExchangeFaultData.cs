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
    public class ExchangeFaultData : INotifyPropertyChanged
    {
        private string faultTextField;
        private string faultUrlField;
        private ExchangeLogData[] faultDetailField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string faultText
        {
            get
            {
                return faultTextField;
            }
            set
            {
                faultTextField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582236));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string faultUrl
        {
            get
            {
                return faultUrlField;
            }
            set
            {
                faultUrlField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582220));
            }
        }

        [XmlElement("faultDetail", Form = XmlSchemaForm.Unqualified, Order = 2)]
        public ExchangeLogData[] faultDetail
        {
            get
            {
                return faultDetailField;
            }
            set
            {
                faultDetailField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582461));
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
