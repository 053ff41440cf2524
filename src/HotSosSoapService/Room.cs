namespace BRARETIA.HotSOSConnector.HotSosSoapService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:room.api.m-tech.com")]
    public partial class Room : apiObject {
        
        private bool? dNDField;
        
        private bool? guestInRoomField;
        
        private bool? makeUpField;
        
        private bool? occupiedField;
        
        private string roomNumberField;
        
        private ServiceStatusEnum? serviceStatusField;
        
        private RoomStatusEnum? statusField;
        
        private string uRLField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public bool? DND {
            get {
                return this.dNDField;
            }
            set {
                this.dNDField = value;
                this.RaisePropertyChanged("DND");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public bool? GuestInRoom {
            get {
                return this.guestInRoomField;
            }
            set {
                this.guestInRoomField = value;
                this.RaisePropertyChanged("GuestInRoom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public bool? MakeUp {
            get {
                return this.makeUpField;
            }
            set {
                this.makeUpField = value;
                this.RaisePropertyChanged("MakeUp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public bool? Occupied {
            get {
                return this.occupiedField;
            }
            set {
                this.occupiedField = value;
                this.RaisePropertyChanged("Occupied");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string RoomNumber {
            get {
                return this.roomNumberField;
            }
            set {
                this.roomNumberField = value;
                this.RaisePropertyChanged("RoomNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ServiceStatusEnum? ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
                this.RaisePropertyChanged("ServiceStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public RoomStatusEnum? Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
                this.RaisePropertyChanged("URL");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:serviceorder.api.m-tech.com")]
    public partial class ServiceOrder : apiObject {
        
        private User assignedToField;
        
        private Issue issueField;
        
        private Room locationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public User AssignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
                this.RaisePropertyChanged("AssignedTo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public Issue Issue {
            get {
                return this.issueField;
            }
            set {
                this.issueField = value;
                this.RaisePropertyChanged("Issue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Room Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:serviceorder.api.m-tech.com")]
    public partial class Issue : apiObject {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class UserLocation : apiObject {
    }
}
