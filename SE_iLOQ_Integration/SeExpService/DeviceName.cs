using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace SE_iLOQ_Integration.SeExpService
{
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name="DeviceName", Namespace="http://schemas.datacontract.org/2004/07/GXWCF2")]
    public class DeviceName : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private long DataField;
        
        [OptionalField()]
        private long IDField;
        
        [OptionalField()]
        private string Name1Field;
        
        [OptionalField()]
        private long ParentField;
        
        [OptionalField()]
        private long RecordGroupField;
        
        [OptionalField()]
        private string StringDataField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public long Data {
            get {
                return this.DataField;
            }
            set {
                if ((DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Name1 {
            get {
                return this.Name1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name1Field, value) != true)) {
                    this.Name1Field = value;
                    this.RaisePropertyChanged("Name1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public long Parent {
            get {
                return this.ParentField;
            }
            set {
                if ((ParentField.Equals(value) != true)) {
                    this.ParentField = value;
                    this.RaisePropertyChanged("Parent");
                }
            }
        }
        
        [DataMemberAttribute()]
        public long RecordGroup {
            get {
                return this.RecordGroupField;
            }
            set {
                if ((RecordGroupField.Equals(value) != true)) {
                    this.RecordGroupField = value;
                    this.RaisePropertyChanged("RecordGroup");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string StringData {
            get {
                return this.StringDataField;
            }
            set {
                if ((object.ReferenceEquals(this.StringDataField, value) != true)) {
                    this.StringDataField = value;
                    this.RaisePropertyChanged("StringData");
                }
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
}
