using System;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace galvotor.Digipoort.SforceService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:partner.soap.sforce.com")]
    public class AnalyticsCloudComponent : DescribeLayoutComponent {

        private string errorField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("error");
            }
        }
        private string filterField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("filter");
            }
        }
        private string heightField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("height");
            }
        }
        private bool hideOnErrorField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool hideOnError {
            get {
                return this.hideOnErrorField;
            }
            set {
                this.hideOnErrorField = value;
                this.RaisePropertyChanged("hideOnError");
            }
        }
        private bool showSharingField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool showSharing {
            get {
                return this.showSharingField;
            }
            set {
                this.showSharingField = value;
                this.RaisePropertyChanged("showSharing");
            }
        }
        private bool showTitleField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool showTitle {
            get {
                return this.showTitleField;
            }
            set {
                this.showTitleField = value;
                this.RaisePropertyChanged("showTitle");
            }
        }
        private string widthField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("width");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidSObjectFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidFieldFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MalformedQueryFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MalformedSearchFault))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:fault.partner.soap.sforce.com")]
    public class ApiQueryFault : ApiFault {

        private int rowField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
                this.RaisePropertyChanged("row");
            }
        }
        private int columnField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
                this.RaisePropertyChanged("column");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:partner.soap.sforce.com")]
    public class Canvas : DescribeLayoutComponent {

        private string displayLocationField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string displayLocation {
            get {
                return this.displayLocationField;
            }
            set {
                this.displayLocationField = value;
                this.RaisePropertyChanged("displayLocation");
            }
        }
        private string referenceIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string referenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
                this.RaisePropertyChanged("referenceId");
            }
        }
        private bool showLabelField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool showLabel {
            get {
                return this.showLabelField;
            }
            set {
                this.showLabelField = value;
                this.RaisePropertyChanged("showLabel");
            }
        }
        private bool showScrollbarsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool showScrollbars {
            get {
                return this.showScrollbarsField;
            }
            set {
                this.showScrollbarsField = value;
                this.RaisePropertyChanged("showScrollbars");
            }
        }
        private string suggestedHeightField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string suggestedHeight {
            get {
                return this.suggestedHeightField;
            }
            set {
                this.suggestedHeightField = value;
                this.RaisePropertyChanged("suggestedHeight");
            }
        }
        private string suggestedWidthField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string suggestedWidth {
            get {
                return this.suggestedWidthField;
            }
            set {
                this.suggestedWidthField = value;
                this.RaisePropertyChanged("suggestedWidth");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:partner.soap.sforce.com")]
    public class CustomLinkComponent : DescribeLayoutComponent {

        private DescribeLayoutButton customLinkField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DescribeLayoutButton customLink {
            get {
                return this.customLinkField;
            }
            set {
                this.customLinkField = value;
                this.RaisePropertyChanged("customLink");
            }
        }
    }
}
