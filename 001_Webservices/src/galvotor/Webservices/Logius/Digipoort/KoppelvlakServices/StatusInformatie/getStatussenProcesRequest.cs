using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace galvotor.Webservices.Logius.Digipoort.KoppelvlakServices.StatusInformatie
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public class getStatussenProcesRequest : object, INotifyPropertyChanged {
        
        private string kenmerkField;
        
        private string autorisatieAdresField;
        
        private System.DateTime tijdstempelVanafField;
        
        private bool tijdstempelVanafFieldSpecified;
        
        private System.DateTime tijdstempelTotField;
        
        private bool tijdstempelTotFieldSpecified;
        
        [XmlElementAttribute(Order=0, DataType="normalizedString")]
        public string kenmerk {
            get {
                return this.kenmerkField;
            }
            set {
                this.kenmerkField = value;
                this.RaisePropertyChanged("kenmerk");
            }
        }
        
        [XmlElementAttribute(Order=1, DataType="anyURI")]
        public string autorisatieAdres {
            get {
                return this.autorisatieAdresField;
            }
            set {
                this.autorisatieAdresField = value;
                this.RaisePropertyChanged("autorisatieAdres");
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public System.DateTime tijdstempelVanaf {
            get {
                return this.tijdstempelVanafField;
            }
            set {
                this.tijdstempelVanafField = value;
                this.RaisePropertyChanged("tijdstempelVanaf");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool tijdstempelVanafSpecified {
            get {
                return this.tijdstempelVanafFieldSpecified;
            }
            set {
                this.tijdstempelVanafFieldSpecified = value;
                this.RaisePropertyChanged("tijdstempelVanafSpecified");
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public System.DateTime tijdstempelTot {
            get {
                return this.tijdstempelTotField;
            }
            set {
                this.tijdstempelTotField = value;
                this.RaisePropertyChanged("tijdstempelTot");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool tijdstempelTotSpecified {
            get {
                return this.tijdstempelTotFieldSpecified;
            }
            set {
                this.tijdstempelTotFieldSpecified = value;
                this.RaisePropertyChanged("tijdstempelTotSpecified");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getStatussenProcesRequest1 {
        
        [MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getStatussenProcesRequest getStatussenProcesRequest;
        
        public getStatussenProcesRequest1() {
        }
        
        public getStatussenProcesRequest1(getStatussenProcesRequest getStatussenProcesRequest) {
            this.getStatussenProcesRequest = getStatussenProcesRequest;
        }
    }
}
