#pragma warning disable 1591

namespace BRARETIA.HotSOSConnector.HotSosSoapService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fault.api.m-tech.com")]
    public partial class apiFault : object, System.ComponentModel.INotifyPropertyChanged {
        
        private apiFaultCode codeField;
        
        private bool codeFieldSpecified;
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public apiFaultCode code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codeSpecified {
            get {
                return this.codeFieldSpecified;
            }
            set {
                this.codeFieldSpecified = value;
                this.RaisePropertyChanged("codeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class ExtendedAttribute : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetUndeliveredNotificationsCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Notification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetUndeliveredMessagesCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessageInboxCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceOrderMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetAmenityUpdatesCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Amenity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetProfileRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetReservations))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetServiceOrderUpdatesCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Profile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Reservation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventorySettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPartsCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UsePartRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Issue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetIssueCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskSheet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetRoomEqTypeCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoomEqType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetRoomUpdatesCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetRoomCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoomRush))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApiObjectCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryServiceOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Token))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetApiObjectCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Unit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Settings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Preference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Recovery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartCost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LaborCost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StockRoom))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Room))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeoCoordinate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Device))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class apiObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        private apiFault errorField;
        
        private ExtendedAttribute[] extendedAttributesField;
        
        private string idField;
        
        private User impersonateField;
        
        private string recordIDField;
        
        private string unitIDField;
        
        private string[] fieldsToNullField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public apiFault Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public ExtendedAttribute[] ExtendedAttributes {
            get {
                return this.extendedAttributesField;
            }
            set {
                this.extendedAttributesField = value;
                this.RaisePropertyChanged("ExtendedAttributes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public User Impersonate {
            get {
                return this.impersonateField;
            }
            set {
                this.impersonateField = value;
                this.RaisePropertyChanged("Impersonate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string RecordID {
            get {
                return this.recordIDField;
            }
            set {
                this.recordIDField = value;
                this.RaisePropertyChanged("RecordID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string UnitID {
            get {
                return this.unitIDField;
            }
            set {
                this.unitIDField = value;
                this.RaisePropertyChanged("UnitID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] fieldsToNull {
            get {
                return this.fieldsToNullField;
            }
            set {
                this.fieldsToNullField = value;
                this.RaisePropertyChanged("fieldsToNull");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class User : apiObject {
        
        private string currentRoomField;
        
        private string departmentField;
        
        private string deviceField;
        
        private Device deviceInfoField;
        
        private UserLocation locationField;
        
        private string loginField;
        
        private string mD5Field;
        
        private string nameField;
        
        private string passwordField;
        
        private string sHA512Field;
        
        private string sectionField;
        
        private UserStatusEnum? statusField;
        
        private bool statusFieldSpecified;
        
        private string tradeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string CurrentRoom {
            get {
                return this.currentRoomField;
            }
            set {
                this.currentRoomField = value;
                this.RaisePropertyChanged("CurrentRoom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public Device DeviceInfo {
            get {
                return this.deviceInfoField;
            }
            set {
                this.deviceInfoField = value;
                this.RaisePropertyChanged("DeviceInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public UserLocation Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("Login");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string MD5 {
            get {
                return this.mD5Field;
            }
            set {
                this.mD5Field = value;
                this.RaisePropertyChanged("MD5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string SHA512 {
            get {
                return this.sHA512Field;
            }
            set {
                this.sHA512Field = value;
                this.RaisePropertyChanged("SHA512");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
                this.RaisePropertyChanged("Section");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public UserStatusEnum? Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string Trade {
            get {
                return this.tradeField;
            }
            set {
                this.tradeField = value;
                this.RaisePropertyChanged("Trade");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/messaging.api")]
    public partial class Device : apiObject {
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
    }
}

#pragma warning restore 1591
