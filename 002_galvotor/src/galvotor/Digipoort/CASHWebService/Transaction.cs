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
    [DataContract(Namespace = "https://www.cashweb.nl/?api/3.0", Name = "Transaction")]
    public class Transaction : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        private string idField;
        private long statusField;
        private string creationField;
        private string lastUpdateField;
        private Administration administrationField;
        private Relation initiatorField;
        private string errField;

        public Transaction() { }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string id
        {
            get
            {
                return idField;
            }
            set
            {
                if (!object.ReferenceEquals(idField, value))
                {
                    idField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585200));
                }
            }
        }

        [DataMember(IsRequired = true)]
        public long status
        {
            get
            {
                return statusField;
            }
            set
            {
                if (!statusField.Equals(value))
                {
                    statusField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585211));
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = true, Order = 2)]
        public string creation
        {
            get
            {
                return creationField;
            }
            set
            {
                if (!object.ReferenceEquals(creationField, value))
                {
                    creationField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585190));
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = true, Order = 3)]
        public string lastUpdate
        {
            get
            {
                return lastUpdateField;
            }
            set
            {
                if (!object.ReferenceEquals(lastUpdateField, value))
                {
                    lastUpdateField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585175));
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = true, Order = 4)]
        public Administration administration
        {
            get
            {
                return administrationField;
            }
            set
            {
                if (!object.ReferenceEquals(administrationField, value))
                {
                    administrationField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585158));
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = true, Order = 5)]
        public Relation initiator
        {
            get
            {
                return initiatorField;
            }
            set
            {
                if (!object.ReferenceEquals(initiatorField, value))
                {
                    initiatorField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585917));
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = true, Order = 6)]
        public string err
        {
            get
            {
                return errField;
            }
            set
            {
                if (!object.ReferenceEquals(errField, value))
                {
                    errField = value;
                    RaisePropertyChanged(StringLookup.Lookup(795585901));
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
