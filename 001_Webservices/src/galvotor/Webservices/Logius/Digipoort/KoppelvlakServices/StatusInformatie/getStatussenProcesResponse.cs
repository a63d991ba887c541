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
    public class getStatussenProcesResponse : object, INotifyPropertyChanged {
        
        private StatusResultaat[] getStatussenProcesReturnField;
        
        [XmlArrayAttribute(Order=0)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public StatusResultaat[] getStatussenProcesReturn {
            get {
                return this.getStatussenProcesReturnField;
            }
            set {
                this.getStatussenProcesReturnField = value;
                this.RaisePropertyChanged("getStatussenProcesReturn");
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
    public class getStatussenProcesResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getStatussenProcesResponse getStatussenProcesResponse;
        
        public getStatussenProcesResponse1() {
        }
        
        public getStatussenProcesResponse1(getStatussenProcesResponse getStatussenProcesResponse) {
            this.getStatussenProcesResponse = getStatussenProcesResponse;
        }
    }
}
