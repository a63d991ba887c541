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
    public class Log : INotifyPropertyChanged
    {
        private string businessDocumentProcessingResultCodeField;
        private string maximumLogItemSeverityCodeField;
        private LogItem[] itemField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token", Order = 0)]
        public string BusinessDocumentProcessingResultCode
        {
            get
            {
                return businessDocumentProcessingResultCodeField;
            }
            set
            {
                businessDocumentProcessingResultCodeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582387));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token", Order = 1)]
        public string MaximumLogItemSeverityCode
        {
            get
            {
                return maximumLogItemSeverityCodeField;
            }
            set
            {
                maximumLogItemSeverityCodeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582364));
            }
        }

        [XmlElement("Item", Form = XmlSchemaForm.Unqualified, Order = 2)]
        public LogItem[] Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582079));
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
