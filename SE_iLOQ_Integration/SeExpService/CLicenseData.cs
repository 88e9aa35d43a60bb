namespace SE_iLOQ_Integration.SeExpService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLicenseData", Namespace="http://schemas.datacontract.org/2004/07/GXSV")]
    [System.SerializableAttribute()]
    public class CLicenseData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveDirectoryOperatorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ActiveDirectoryOperatorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveDirectoryUsersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ActiveDirectoryUsersExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApartmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ApartmentsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttendanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime AttendanceExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BetaFeaturesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime BetaFeaturesExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BiometricsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime BiometricsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BookingSystemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime BookingSystemExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSVImportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CSVImportExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalendarActionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CalendarActionsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataSyncServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataSyncServiceExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EMailOnEventExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailOnEventsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EMailReportsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FloorPlansField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FloorPlansExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSOAPInterfaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSOAPInterfaceExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InovonicsIntegrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InovonicsIntegrationExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallerAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallerContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallerEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallerFaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallerPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyWatcherIntegrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime KeyWatcherIntegrationExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MachineDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusterReportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime MusterReportExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Name2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumOfAllegionDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumOfAllegionDoorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumOfControllerSNMPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumOfControllerSNMPExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumOfSIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumOfSIPExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfAperioDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfAperioDoorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfAreasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfAreasExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfBiometricsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfBiometricsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfCamerasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfCamerasExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfClientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfClientsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfControllersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfControllersExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfDVRsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfDVRsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfDoorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfElevatorHLIsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfElevatorHLIsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfICT485ReadersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfICT485ReadersExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfInovonicsIntegrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfInovonicsIntegrationExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfIntercomsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfIntercomsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfKabaLocksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfKabaLocksExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfOperatorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfOperatorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfPTZEventTriggersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfPTZEventTriggersExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfRedwallIntegrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfRedwallIntegrationExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfSallisDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfSallisDoorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfSaltoDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfSaltoDoorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfSitesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfSitesExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfThirdPartyGenericReadersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfThirdPartyGenericReadersExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfUsersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfUsersExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfWebOperatorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NumberOfWebOperatorsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PTZEventTriggerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PTZEventTriggerExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhotoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PhotoIDExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RedwallIntegrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime RedwallIntegrationExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SDKExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteEMailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteFaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SitePhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SoftwareExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SoftwareMaintenanceExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupportsComsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SupportsComsExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VideoIntegrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime VideoVerificationExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VingCardIntegrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime VingCardIntegrationExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisitorManagementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime VisitorManagementExpiryField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveDirectoryOperators {
            get {
                return this.ActiveDirectoryOperatorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveDirectoryOperatorsField, value) != true)) {
                    this.ActiveDirectoryOperatorsField = value;
                    this.RaisePropertyChanged("ActiveDirectoryOperators");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ActiveDirectoryOperatorsExpiry {
            get {
                return this.ActiveDirectoryOperatorsExpiryField;
            }
            set {
                if ((this.ActiveDirectoryOperatorsExpiryField.Equals(value) != true)) {
                    this.ActiveDirectoryOperatorsExpiryField = value;
                    this.RaisePropertyChanged("ActiveDirectoryOperatorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveDirectoryUsers {
            get {
                return this.ActiveDirectoryUsersField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveDirectoryUsersField, value) != true)) {
                    this.ActiveDirectoryUsersField = value;
                    this.RaisePropertyChanged("ActiveDirectoryUsers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ActiveDirectoryUsersExpiry {
            get {
                return this.ActiveDirectoryUsersExpiryField;
            }
            set {
                if ((this.ActiveDirectoryUsersExpiryField.Equals(value) != true)) {
                    this.ActiveDirectoryUsersExpiryField = value;
                    this.RaisePropertyChanged("ActiveDirectoryUsersExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Apartments {
            get {
                return this.ApartmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ApartmentsField, value) != true)) {
                    this.ApartmentsField = value;
                    this.RaisePropertyChanged("Apartments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ApartmentsExpiry {
            get {
                return this.ApartmentsExpiryField;
            }
            set {
                if ((this.ApartmentsExpiryField.Equals(value) != true)) {
                    this.ApartmentsExpiryField = value;
                    this.RaisePropertyChanged("ApartmentsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationVersion {
            get {
                return this.ApplicationVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationVersionField, value) != true)) {
                    this.ApplicationVersionField = value;
                    this.RaisePropertyChanged("ApplicationVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attendance {
            get {
                return this.AttendanceField;
            }
            set {
                if ((object.ReferenceEquals(this.AttendanceField, value) != true)) {
                    this.AttendanceField = value;
                    this.RaisePropertyChanged("Attendance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AttendanceExpiry {
            get {
                return this.AttendanceExpiryField;
            }
            set {
                if ((this.AttendanceExpiryField.Equals(value) != true)) {
                    this.AttendanceExpiryField = value;
                    this.RaisePropertyChanged("AttendanceExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BetaFeatures {
            get {
                return this.BetaFeaturesField;
            }
            set {
                if ((object.ReferenceEquals(this.BetaFeaturesField, value) != true)) {
                    this.BetaFeaturesField = value;
                    this.RaisePropertyChanged("BetaFeatures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BetaFeaturesExpiry {
            get {
                return this.BetaFeaturesExpiryField;
            }
            set {
                if ((this.BetaFeaturesExpiryField.Equals(value) != true)) {
                    this.BetaFeaturesExpiryField = value;
                    this.RaisePropertyChanged("BetaFeaturesExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Biometrics {
            get {
                return this.BiometricsField;
            }
            set {
                if ((object.ReferenceEquals(this.BiometricsField, value) != true)) {
                    this.BiometricsField = value;
                    this.RaisePropertyChanged("Biometrics");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BiometricsExpiry {
            get {
                return this.BiometricsExpiryField;
            }
            set {
                if ((this.BiometricsExpiryField.Equals(value) != true)) {
                    this.BiometricsExpiryField = value;
                    this.RaisePropertyChanged("BiometricsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookingSystem {
            get {
                return this.BookingSystemField;
            }
            set {
                if ((object.ReferenceEquals(this.BookingSystemField, value) != true)) {
                    this.BookingSystemField = value;
                    this.RaisePropertyChanged("BookingSystem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BookingSystemExpiry {
            get {
                return this.BookingSystemExpiryField;
            }
            set {
                if ((this.BookingSystemExpiryField.Equals(value) != true)) {
                    this.BookingSystemExpiryField = value;
                    this.RaisePropertyChanged("BookingSystemExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CSVImport {
            get {
                return this.CSVImportField;
            }
            set {
                if ((object.ReferenceEquals(this.CSVImportField, value) != true)) {
                    this.CSVImportField = value;
                    this.RaisePropertyChanged("CSVImport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CSVImportExpiry {
            get {
                return this.CSVImportExpiryField;
            }
            set {
                if ((this.CSVImportExpiryField.Equals(value) != true)) {
                    this.CSVImportExpiryField = value;
                    this.RaisePropertyChanged("CSVImportExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalendarActions {
            get {
                return this.CalendarActionsField;
            }
            set {
                if ((object.ReferenceEquals(this.CalendarActionsField, value) != true)) {
                    this.CalendarActionsField = value;
                    this.RaisePropertyChanged("CalendarActions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CalendarActionsExpiry {
            get {
                return this.CalendarActionsExpiryField;
            }
            set {
                if ((this.CalendarActionsExpiryField.Equals(value) != true)) {
                    this.CalendarActionsExpiryField = value;
                    this.RaisePropertyChanged("CalendarActionsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataSyncService {
            get {
                return this.DataSyncServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.DataSyncServiceField, value) != true)) {
                    this.DataSyncServiceField = value;
                    this.RaisePropertyChanged("DataSyncService");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataSyncServiceExpiry {
            get {
                return this.DataSyncServiceExpiryField;
            }
            set {
                if ((this.DataSyncServiceExpiryField.Equals(value) != true)) {
                    this.DataSyncServiceExpiryField = value;
                    this.RaisePropertyChanged("DataSyncServiceExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EMailOnEventExpiry {
            get {
                return this.EMailOnEventExpiryField;
            }
            set {
                if ((this.EMailOnEventExpiryField.Equals(value) != true)) {
                    this.EMailOnEventExpiryField = value;
                    this.RaisePropertyChanged("EMailOnEventExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMailOnEvents {
            get {
                return this.EMailOnEventsField;
            }
            set {
                if ((object.ReferenceEquals(this.EMailOnEventsField, value) != true)) {
                    this.EMailOnEventsField = value;
                    this.RaisePropertyChanged("EMailOnEvents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMailReports {
            get {
                return this.EMailReportsField;
            }
            set {
                if ((object.ReferenceEquals(this.EMailReportsField, value) != true)) {
                    this.EMailReportsField = value;
                    this.RaisePropertyChanged("EMailReports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EMailReportsExpiry {
            get {
                return this.EMailReportsExpiryField;
            }
            set {
                if ((this.EMailReportsExpiryField.Equals(value) != true)) {
                    this.EMailReportsExpiryField = value;
                    this.RaisePropertyChanged("EMailReportsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FloorPlans {
            get {
                return this.FloorPlansField;
            }
            set {
                if ((object.ReferenceEquals(this.FloorPlansField, value) != true)) {
                    this.FloorPlansField = value;
                    this.RaisePropertyChanged("FloorPlans");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FloorPlansExpiry {
            get {
                return this.FloorPlansExpiryField;
            }
            set {
                if ((this.FloorPlansExpiryField.Equals(value) != true)) {
                    this.FloorPlansExpiryField = value;
                    this.RaisePropertyChanged("FloorPlansExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXSOAPInterface {
            get {
                return this.GXSOAPInterfaceField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSOAPInterfaceField, value) != true)) {
                    this.GXSOAPInterfaceField = value;
                    this.RaisePropertyChanged("GXSOAPInterface");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime GXSOAPInterfaceExpiry {
            get {
                return this.GXSOAPInterfaceExpiryField;
            }
            set {
                if ((this.GXSOAPInterfaceExpiryField.Equals(value) != true)) {
                    this.GXSOAPInterfaceExpiryField = value;
                    this.RaisePropertyChanged("GXSOAPInterfaceExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Index {
            get {
                return this.IndexField;
            }
            set {
                if ((this.IndexField.Equals(value) != true)) {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InovonicsIntegration {
            get {
                return this.InovonicsIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.InovonicsIntegrationField, value) != true)) {
                    this.InovonicsIntegrationField = value;
                    this.RaisePropertyChanged("InovonicsIntegration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InovonicsIntegrationExpiry {
            get {
                return this.InovonicsIntegrationExpiryField;
            }
            set {
                if ((this.InovonicsIntegrationExpiryField.Equals(value) != true)) {
                    this.InovonicsIntegrationExpiryField = value;
                    this.RaisePropertyChanged("InovonicsIntegrationExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerAddress {
            get {
                return this.InstallerAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallerAddressField, value) != true)) {
                    this.InstallerAddressField = value;
                    this.RaisePropertyChanged("InstallerAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerContact {
            get {
                return this.InstallerContactField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallerContactField, value) != true)) {
                    this.InstallerContactField = value;
                    this.RaisePropertyChanged("InstallerContact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerEmail {
            get {
                return this.InstallerEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallerEmailField, value) != true)) {
                    this.InstallerEmailField = value;
                    this.RaisePropertyChanged("InstallerEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerFax {
            get {
                return this.InstallerFaxField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallerFaxField, value) != true)) {
                    this.InstallerFaxField = value;
                    this.RaisePropertyChanged("InstallerFax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerName {
            get {
                return this.InstallerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallerNameField, value) != true)) {
                    this.InstallerNameField = value;
                    this.RaisePropertyChanged("InstallerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerPhone {
            get {
                return this.InstallerPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.InstallerPhoneField, value) != true)) {
                    this.InstallerPhoneField = value;
                    this.RaisePropertyChanged("InstallerPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyWatcherIntegration {
            get {
                return this.KeyWatcherIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyWatcherIntegrationField, value) != true)) {
                    this.KeyWatcherIntegrationField = value;
                    this.RaisePropertyChanged("KeyWatcherIntegration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime KeyWatcherIntegrationExpiry {
            get {
                return this.KeyWatcherIntegrationExpiryField;
            }
            set {
                if ((this.KeyWatcherIntegrationExpiryField.Equals(value) != true)) {
                    this.KeyWatcherIntegrationExpiryField = value;
                    this.RaisePropertyChanged("KeyWatcherIntegrationExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseData {
            get {
                return this.LicenseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseDataField, value) != true)) {
                    this.LicenseDataField = value;
                    this.RaisePropertyChanged("LicenseData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseVersion {
            get {
                return this.LicenseVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseVersionField, value) != true)) {
                    this.LicenseVersionField = value;
                    this.RaisePropertyChanged("LicenseVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineData {
            get {
                return this.MachineDataField;
            }
            set {
                if ((object.ReferenceEquals(this.MachineDataField, value) != true)) {
                    this.MachineDataField = value;
                    this.RaisePropertyChanged("MachineData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusterReport {
            get {
                return this.MusterReportField;
            }
            set {
                if ((object.ReferenceEquals(this.MusterReportField, value) != true)) {
                    this.MusterReportField = value;
                    this.RaisePropertyChanged("MusterReport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MusterReportExpiry {
            get {
                return this.MusterReportExpiryField;
            }
            set {
                if ((this.MusterReportExpiryField.Equals(value) != true)) {
                    this.MusterReportExpiryField = value;
                    this.RaisePropertyChanged("MusterReportExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name2 {
            get {
                return this.Name2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name2Field, value) != true)) {
                    this.Name2Field = value;
                    this.RaisePropertyChanged("Name2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumOfAllegionDoors {
            get {
                return this.NumOfAllegionDoorsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOfAllegionDoorsField, value) != true)) {
                    this.NumOfAllegionDoorsField = value;
                    this.RaisePropertyChanged("NumOfAllegionDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumOfAllegionDoorsExpiry {
            get {
                return this.NumOfAllegionDoorsExpiryField;
            }
            set {
                if ((this.NumOfAllegionDoorsExpiryField.Equals(value) != true)) {
                    this.NumOfAllegionDoorsExpiryField = value;
                    this.RaisePropertyChanged("NumOfAllegionDoorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumOfControllerSNMP {
            get {
                return this.NumOfControllerSNMPField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOfControllerSNMPField, value) != true)) {
                    this.NumOfControllerSNMPField = value;
                    this.RaisePropertyChanged("NumOfControllerSNMP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumOfControllerSNMPExpiry {
            get {
                return this.NumOfControllerSNMPExpiryField;
            }
            set {
                if ((this.NumOfControllerSNMPExpiryField.Equals(value) != true)) {
                    this.NumOfControllerSNMPExpiryField = value;
                    this.RaisePropertyChanged("NumOfControllerSNMPExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumOfSIP {
            get {
                return this.NumOfSIPField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOfSIPField, value) != true)) {
                    this.NumOfSIPField = value;
                    this.RaisePropertyChanged("NumOfSIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumOfSIPExpiry {
            get {
                return this.NumOfSIPExpiryField;
            }
            set {
                if ((this.NumOfSIPExpiryField.Equals(value) != true)) {
                    this.NumOfSIPExpiryField = value;
                    this.RaisePropertyChanged("NumOfSIPExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfAperioDoors {
            get {
                return this.NumberOfAperioDoorsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfAperioDoorsField, value) != true)) {
                    this.NumberOfAperioDoorsField = value;
                    this.RaisePropertyChanged("NumberOfAperioDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfAperioDoorsExpiry {
            get {
                return this.NumberOfAperioDoorsExpiryField;
            }
            set {
                if ((this.NumberOfAperioDoorsExpiryField.Equals(value) != true)) {
                    this.NumberOfAperioDoorsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfAperioDoorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfAreas {
            get {
                return this.NumberOfAreasField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfAreasField, value) != true)) {
                    this.NumberOfAreasField = value;
                    this.RaisePropertyChanged("NumberOfAreas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfAreasExpiry {
            get {
                return this.NumberOfAreasExpiryField;
            }
            set {
                if ((this.NumberOfAreasExpiryField.Equals(value) != true)) {
                    this.NumberOfAreasExpiryField = value;
                    this.RaisePropertyChanged("NumberOfAreasExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfBiometrics {
            get {
                return this.NumberOfBiometricsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfBiometricsField, value) != true)) {
                    this.NumberOfBiometricsField = value;
                    this.RaisePropertyChanged("NumberOfBiometrics");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfBiometricsExpiry {
            get {
                return this.NumberOfBiometricsExpiryField;
            }
            set {
                if ((this.NumberOfBiometricsExpiryField.Equals(value) != true)) {
                    this.NumberOfBiometricsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfBiometricsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfCameras {
            get {
                return this.NumberOfCamerasField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfCamerasField, value) != true)) {
                    this.NumberOfCamerasField = value;
                    this.RaisePropertyChanged("NumberOfCameras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfCamerasExpiry {
            get {
                return this.NumberOfCamerasExpiryField;
            }
            set {
                if ((this.NumberOfCamerasExpiryField.Equals(value) != true)) {
                    this.NumberOfCamerasExpiryField = value;
                    this.RaisePropertyChanged("NumberOfCamerasExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfClients {
            get {
                return this.NumberOfClientsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfClientsField, value) != true)) {
                    this.NumberOfClientsField = value;
                    this.RaisePropertyChanged("NumberOfClients");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfClientsExpiry {
            get {
                return this.NumberOfClientsExpiryField;
            }
            set {
                if ((this.NumberOfClientsExpiryField.Equals(value) != true)) {
                    this.NumberOfClientsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfClientsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfControllers {
            get {
                return this.NumberOfControllersField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfControllersField, value) != true)) {
                    this.NumberOfControllersField = value;
                    this.RaisePropertyChanged("NumberOfControllers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfControllersExpiry {
            get {
                return this.NumberOfControllersExpiryField;
            }
            set {
                if ((this.NumberOfControllersExpiryField.Equals(value) != true)) {
                    this.NumberOfControllersExpiryField = value;
                    this.RaisePropertyChanged("NumberOfControllersExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfDVRs {
            get {
                return this.NumberOfDVRsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfDVRsField, value) != true)) {
                    this.NumberOfDVRsField = value;
                    this.RaisePropertyChanged("NumberOfDVRs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfDVRsExpiry {
            get {
                return this.NumberOfDVRsExpiryField;
            }
            set {
                if ((this.NumberOfDVRsExpiryField.Equals(value) != true)) {
                    this.NumberOfDVRsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfDVRsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfDoors {
            get {
                return this.NumberOfDoorsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfDoorsField, value) != true)) {
                    this.NumberOfDoorsField = value;
                    this.RaisePropertyChanged("NumberOfDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfDoorsExpiry {
            get {
                return this.NumberOfDoorsExpiryField;
            }
            set {
                if ((this.NumberOfDoorsExpiryField.Equals(value) != true)) {
                    this.NumberOfDoorsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfDoorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfElevatorHLIs {
            get {
                return this.NumberOfElevatorHLIsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfElevatorHLIsField, value) != true)) {
                    this.NumberOfElevatorHLIsField = value;
                    this.RaisePropertyChanged("NumberOfElevatorHLIs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfElevatorHLIsExpiry {
            get {
                return this.NumberOfElevatorHLIsExpiryField;
            }
            set {
                if ((this.NumberOfElevatorHLIsExpiryField.Equals(value) != true)) {
                    this.NumberOfElevatorHLIsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfElevatorHLIsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfICT485Readers {
            get {
                return this.NumberOfICT485ReadersField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfICT485ReadersField, value) != true)) {
                    this.NumberOfICT485ReadersField = value;
                    this.RaisePropertyChanged("NumberOfICT485Readers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfICT485ReadersExpiry {
            get {
                return this.NumberOfICT485ReadersExpiryField;
            }
            set {
                if ((this.NumberOfICT485ReadersExpiryField.Equals(value) != true)) {
                    this.NumberOfICT485ReadersExpiryField = value;
                    this.RaisePropertyChanged("NumberOfICT485ReadersExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfInovonicsIntegration {
            get {
                return this.NumberOfInovonicsIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfInovonicsIntegrationField, value) != true)) {
                    this.NumberOfInovonicsIntegrationField = value;
                    this.RaisePropertyChanged("NumberOfInovonicsIntegration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfInovonicsIntegrationExpiry {
            get {
                return this.NumberOfInovonicsIntegrationExpiryField;
            }
            set {
                if ((this.NumberOfInovonicsIntegrationExpiryField.Equals(value) != true)) {
                    this.NumberOfInovonicsIntegrationExpiryField = value;
                    this.RaisePropertyChanged("NumberOfInovonicsIntegrationExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfIntercoms {
            get {
                return this.NumberOfIntercomsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfIntercomsField, value) != true)) {
                    this.NumberOfIntercomsField = value;
                    this.RaisePropertyChanged("NumberOfIntercoms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfIntercomsExpiry {
            get {
                return this.NumberOfIntercomsExpiryField;
            }
            set {
                if ((this.NumberOfIntercomsExpiryField.Equals(value) != true)) {
                    this.NumberOfIntercomsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfIntercomsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfKabaLocks {
            get {
                return this.NumberOfKabaLocksField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfKabaLocksField, value) != true)) {
                    this.NumberOfKabaLocksField = value;
                    this.RaisePropertyChanged("NumberOfKabaLocks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfKabaLocksExpiry {
            get {
                return this.NumberOfKabaLocksExpiryField;
            }
            set {
                if ((this.NumberOfKabaLocksExpiryField.Equals(value) != true)) {
                    this.NumberOfKabaLocksExpiryField = value;
                    this.RaisePropertyChanged("NumberOfKabaLocksExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfOperators {
            get {
                return this.NumberOfOperatorsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfOperatorsField, value) != true)) {
                    this.NumberOfOperatorsField = value;
                    this.RaisePropertyChanged("NumberOfOperators");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfOperatorsExpiry {
            get {
                return this.NumberOfOperatorsExpiryField;
            }
            set {
                if ((this.NumberOfOperatorsExpiryField.Equals(value) != true)) {
                    this.NumberOfOperatorsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfOperatorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfPTZEventTriggers {
            get {
                return this.NumberOfPTZEventTriggersField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfPTZEventTriggersField, value) != true)) {
                    this.NumberOfPTZEventTriggersField = value;
                    this.RaisePropertyChanged("NumberOfPTZEventTriggers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfPTZEventTriggersExpiry {
            get {
                return this.NumberOfPTZEventTriggersExpiryField;
            }
            set {
                if ((this.NumberOfPTZEventTriggersExpiryField.Equals(value) != true)) {
                    this.NumberOfPTZEventTriggersExpiryField = value;
                    this.RaisePropertyChanged("NumberOfPTZEventTriggersExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfRedwallIntegration {
            get {
                return this.NumberOfRedwallIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfRedwallIntegrationField, value) != true)) {
                    this.NumberOfRedwallIntegrationField = value;
                    this.RaisePropertyChanged("NumberOfRedwallIntegration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfRedwallIntegrationExpiry {
            get {
                return this.NumberOfRedwallIntegrationExpiryField;
            }
            set {
                if ((this.NumberOfRedwallIntegrationExpiryField.Equals(value) != true)) {
                    this.NumberOfRedwallIntegrationExpiryField = value;
                    this.RaisePropertyChanged("NumberOfRedwallIntegrationExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfSallisDoors {
            get {
                return this.NumberOfSallisDoorsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfSallisDoorsField, value) != true)) {
                    this.NumberOfSallisDoorsField = value;
                    this.RaisePropertyChanged("NumberOfSallisDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfSallisDoorsExpiry {
            get {
                return this.NumberOfSallisDoorsExpiryField;
            }
            set {
                if ((this.NumberOfSallisDoorsExpiryField.Equals(value) != true)) {
                    this.NumberOfSallisDoorsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfSallisDoorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfSaltoDoors {
            get {
                return this.NumberOfSaltoDoorsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfSaltoDoorsField, value) != true)) {
                    this.NumberOfSaltoDoorsField = value;
                    this.RaisePropertyChanged("NumberOfSaltoDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfSaltoDoorsExpiry {
            get {
                return this.NumberOfSaltoDoorsExpiryField;
            }
            set {
                if ((this.NumberOfSaltoDoorsExpiryField.Equals(value) != true)) {
                    this.NumberOfSaltoDoorsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfSaltoDoorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfSites {
            get {
                return this.NumberOfSitesField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfSitesField, value) != true)) {
                    this.NumberOfSitesField = value;
                    this.RaisePropertyChanged("NumberOfSites");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfSitesExpiry {
            get {
                return this.NumberOfSitesExpiryField;
            }
            set {
                if ((this.NumberOfSitesExpiryField.Equals(value) != true)) {
                    this.NumberOfSitesExpiryField = value;
                    this.RaisePropertyChanged("NumberOfSitesExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfThirdPartyGenericReaders {
            get {
                return this.NumberOfThirdPartyGenericReadersField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfThirdPartyGenericReadersField, value) != true)) {
                    this.NumberOfThirdPartyGenericReadersField = value;
                    this.RaisePropertyChanged("NumberOfThirdPartyGenericReaders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfThirdPartyGenericReadersExpiry {
            get {
                return this.NumberOfThirdPartyGenericReadersExpiryField;
            }
            set {
                if ((this.NumberOfThirdPartyGenericReadersExpiryField.Equals(value) != true)) {
                    this.NumberOfThirdPartyGenericReadersExpiryField = value;
                    this.RaisePropertyChanged("NumberOfThirdPartyGenericReadersExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfUsers {
            get {
                return this.NumberOfUsersField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfUsersField, value) != true)) {
                    this.NumberOfUsersField = value;
                    this.RaisePropertyChanged("NumberOfUsers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfUsersExpiry {
            get {
                return this.NumberOfUsersExpiryField;
            }
            set {
                if ((this.NumberOfUsersExpiryField.Equals(value) != true)) {
                    this.NumberOfUsersExpiryField = value;
                    this.RaisePropertyChanged("NumberOfUsersExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfWebOperators {
            get {
                return this.NumberOfWebOperatorsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfWebOperatorsField, value) != true)) {
                    this.NumberOfWebOperatorsField = value;
                    this.RaisePropertyChanged("NumberOfWebOperators");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NumberOfWebOperatorsExpiry {
            get {
                return this.NumberOfWebOperatorsExpiryField;
            }
            set {
                if ((this.NumberOfWebOperatorsExpiryField.Equals(value) != true)) {
                    this.NumberOfWebOperatorsExpiryField = value;
                    this.RaisePropertyChanged("NumberOfWebOperatorsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PTZEventTrigger {
            get {
                return this.PTZEventTriggerField;
            }
            set {
                if ((object.ReferenceEquals(this.PTZEventTriggerField, value) != true)) {
                    this.PTZEventTriggerField = value;
                    this.RaisePropertyChanged("PTZEventTrigger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PTZEventTriggerExpiry {
            get {
                return this.PTZEventTriggerExpiryField;
            }
            set {
                if ((this.PTZEventTriggerExpiryField.Equals(value) != true)) {
                    this.PTZEventTriggerExpiryField = value;
                    this.RaisePropertyChanged("PTZEventTriggerExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhotoID {
            get {
                return this.PhotoIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PhotoIDField, value) != true)) {
                    this.PhotoIDField = value;
                    this.RaisePropertyChanged("PhotoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PhotoIDExpiry {
            get {
                return this.PhotoIDExpiryField;
            }
            set {
                if ((this.PhotoIDExpiryField.Equals(value) != true)) {
                    this.PhotoIDExpiryField = value;
                    this.RaisePropertyChanged("PhotoIDExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RedwallIntegration {
            get {
                return this.RedwallIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.RedwallIntegrationField, value) != true)) {
                    this.RedwallIntegrationField = value;
                    this.RaisePropertyChanged("RedwallIntegration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RedwallIntegrationExpiry {
            get {
                return this.RedwallIntegrationExpiryField;
            }
            set {
                if ((this.RedwallIntegrationExpiryField.Equals(value) != true)) {
                    this.RedwallIntegrationExpiryField = value;
                    this.RaisePropertyChanged("RedwallIntegrationExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SDKExpiry {
            get {
                return this.SDKExpiryField;
            }
            set {
                if ((this.SDKExpiryField.Equals(value) != true)) {
                    this.SDKExpiryField = value;
                    this.RaisePropertyChanged("SDKExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteAddress {
            get {
                return this.SiteAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteAddressField, value) != true)) {
                    this.SiteAddressField = value;
                    this.RaisePropertyChanged("SiteAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteContact {
            get {
                return this.SiteContactField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteContactField, value) != true)) {
                    this.SiteContactField = value;
                    this.RaisePropertyChanged("SiteContact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteEMail {
            get {
                return this.SiteEMailField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteEMailField, value) != true)) {
                    this.SiteEMailField = value;
                    this.RaisePropertyChanged("SiteEMail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteFax {
            get {
                return this.SiteFaxField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteFaxField, value) != true)) {
                    this.SiteFaxField = value;
                    this.RaisePropertyChanged("SiteFax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteNameField, value) != true)) {
                    this.SiteNameField = value;
                    this.RaisePropertyChanged("SiteName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SitePhone {
            get {
                return this.SitePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SitePhoneField, value) != true)) {
                    this.SitePhoneField = value;
                    this.RaisePropertyChanged("SitePhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SoftwareExpiry {
            get {
                return this.SoftwareExpiryField;
            }
            set {
                if ((this.SoftwareExpiryField.Equals(value) != true)) {
                    this.SoftwareExpiryField = value;
                    this.RaisePropertyChanged("SoftwareExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SoftwareMaintenanceExpiry {
            get {
                return this.SoftwareMaintenanceExpiryField;
            }
            set {
                if ((this.SoftwareMaintenanceExpiryField.Equals(value) != true)) {
                    this.SoftwareMaintenanceExpiryField = value;
                    this.RaisePropertyChanged("SoftwareMaintenanceExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupportsComs {
            get {
                return this.SupportsComsField;
            }
            set {
                if ((object.ReferenceEquals(this.SupportsComsField, value) != true)) {
                    this.SupportsComsField = value;
                    this.RaisePropertyChanged("SupportsComs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SupportsComsExpiry {
            get {
                return this.SupportsComsExpiryField;
            }
            set {
                if ((this.SupportsComsExpiryField.Equals(value) != true)) {
                    this.SupportsComsExpiryField = value;
                    this.RaisePropertyChanged("SupportsComsExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoIntegration {
            get {
                return this.VideoIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.VideoIntegrationField, value) != true)) {
                    this.VideoIntegrationField = value;
                    this.RaisePropertyChanged("VideoIntegration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VideoVerificationExpiry {
            get {
                return this.VideoVerificationExpiryField;
            }
            set {
                if ((this.VideoVerificationExpiryField.Equals(value) != true)) {
                    this.VideoVerificationExpiryField = value;
                    this.RaisePropertyChanged("VideoVerificationExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VingCardIntegration {
            get {
                return this.VingCardIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.VingCardIntegrationField, value) != true)) {
                    this.VingCardIntegrationField = value;
                    this.RaisePropertyChanged("VingCardIntegration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VingCardIntegrationExpiry {
            get {
                return this.VingCardIntegrationExpiryField;
            }
            set {
                if ((this.VingCardIntegrationExpiryField.Equals(value) != true)) {
                    this.VingCardIntegrationExpiryField = value;
                    this.RaisePropertyChanged("VingCardIntegrationExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitorManagement {
            get {
                return this.VisitorManagementField;
            }
            set {
                if ((object.ReferenceEquals(this.VisitorManagementField, value) != true)) {
                    this.VisitorManagementField = value;
                    this.RaisePropertyChanged("VisitorManagement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VisitorManagementExpiry {
            get {
                return this.VisitorManagementExpiryField;
            }
            set {
                if ((this.VisitorManagementExpiryField.Equals(value) != true)) {
                    this.VisitorManagementExpiryField = value;
                    this.RaisePropertyChanged("VisitorManagementExpiry");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
