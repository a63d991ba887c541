namespace galvotor.Digipoort.SforceService
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public class ReportChartComponent : DescribeLayoutComponent {
        
        private bool cacheDataField;
        
        private string contextFilterableFieldField;
        
        private string errorField;
        
        private bool hideOnErrorField;
        
        private bool includeContextField;
        
        private bool showTitleField;
        
        private ReportChartSize sizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool cacheData {
            get {
                return this.cacheDataField;
            }
            set {
                this.cacheDataField = value;
                this.RaisePropertyChanged("cacheData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string contextFilterableField {
            get {
                return this.contextFilterableFieldField;
            }
            set {
                this.contextFilterableFieldField = value;
                this.RaisePropertyChanged("contextFilterableField");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("error");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool hideOnError {
            get {
                return this.hideOnErrorField;
            }
            set {
                this.hideOnErrorField = value;
                this.RaisePropertyChanged("hideOnError");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool includeContext {
            get {
                return this.includeContextField;
            }
            set {
                this.includeContextField = value;
                this.RaisePropertyChanged("includeContext");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool showTitle {
            get {
                return this.showTitleField;
            }
            set {
                this.showTitleField = value;
                this.RaisePropertyChanged("showTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ReportChartSize size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("size");
            }
        }
    }
}
