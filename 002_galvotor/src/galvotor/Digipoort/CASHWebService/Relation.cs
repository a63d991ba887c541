using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace galvotor.Digipoort.CASHWebService
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [Serializable]
    [DataContract(Namespace = "https://www.cashweb.nl/?api/3.0", Name = "Relation")]
    public class Relation : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        private string relationField;
        private string userField;

        public Relation() { }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string relation
        {
            get
            {
                return relationField;
            }
            set
            {
                if (!object.ReferenceEquals(relationField, value))
                {
                    relationField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585238));
                }
            }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string user
        {
            get
            {
                return userField;
            }
            set
            {
                if (!object.ReferenceEquals(userField, value))
                {
                    userField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585223));
                }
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
