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
    [DataContractAttribute(Name = "DeviceNames", Namespace = "http://schemas.datacontract.org/2004/07/GXWCF2")]
    public class DeviceNames : object, IExtensibleDataObject, INotifyPropertyChanged
    {

        [NonSerialized()]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private DeviceName[] RecordDataField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMemberAttribute()]
        public DeviceName[] RecordData
        {
            get
            {
                return this.RecordDataField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RecordDataField, value) != true))
                {
                    this.RecordDataField = value;
                    this.RaisePropertyChanged("RecordData");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
