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
    public class Amount : INotifyPropertyChanged
    {
        private string currencyCodeField;
        private decimal valueField;

        [XmlAttribute(DataType = "token")]
        public string currencyCode
        {
            get
            {
                return currencyCodeField;
            }
            set
            {
                currencyCodeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581667));
            }
        }

        [XmlText()]
        public decimal Value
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
