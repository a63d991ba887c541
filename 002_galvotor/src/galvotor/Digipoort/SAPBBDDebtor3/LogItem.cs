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
    public class LogItem : INotifyPropertyChanged
    {
        private string typeIDField;
        private LogItemCategoryCode categoryCodeField;
        private string severityCodeField;
        private string referenceObjectNodeSenderTechnicalIDField;
        private string referenceMessageElementNameField;
        private string noteField;
        private string noteTemplateTextField;
        private LogItemNotePlaceholderSubstitutionList logItemNotePlaceholderSubstitutionListField;
        private string webURIField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token", Order = 0)]
        public string TypeID
        {
            get
            {
                return typeIDField;
            }
            set
            {
                typeIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582056));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public LogItemCategoryCode CategoryCode
        {
            get
            {
                return categoryCodeField;
            }
            set
            {
                categoryCodeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582039));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token", Order = 2)]
        public string SeverityCode
        {
            get
            {
                return severityCodeField;
            }
            set
            {
                severityCodeField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582024));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token", Order = 3)]
        public string ReferenceObjectNodeSenderTechnicalID
        {
            get
            {
                return referenceObjectNodeSenderTechnicalIDField;
            }
            set
            {
                referenceObjectNodeSenderTechnicalIDField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582013));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string ReferenceMessageElementName
        {
            get
            {
                return referenceMessageElementNameField;
            }
            set
            {
                referenceMessageElementNameField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795581958));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string Note
        {
            get
            {
                return noteField;
            }
            set
            {
                noteField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582184));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string NoteTemplateText
        {
            get
            {
                return noteTemplateTextField;
            }
            set
            {
                noteTemplateTextField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582165));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public LogItemNotePlaceholderSubstitutionList LogItemNotePlaceholderSubstitutionList
        {
            get
            {
                return logItemNotePlaceholderSubstitutionListField;
            }
            set
            {
                logItemNotePlaceholderSubstitutionListField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582154));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "anyURI", Order = 8)]
        public string WebURI
        {
            get
            {
                return webURIField;
            }
            set
            {
                webURIField = value;
                this.RaisePropertyChanged(StringLookup.Lookup(795582105));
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
