namespace BRARETIA.HotSOSConnector.HotSosSoapService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.m-tech.com")]
    public partial class Settings : apiObject {
        
        private bool? askCheckoutField;
        
        private bool askCheckoutFieldSpecified;
        
        private bool? askGreenOptionField;
        
        private bool askGreenOptionFieldSpecified;
        
        private System.DateTime? dayStartTimeField;
        
        private bool dayStartTimeFieldSpecified;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public bool? AskCheckout {
            get {
                return this.askCheckoutField;
            }
            set {
                this.askCheckoutField = value;
                this.RaisePropertyChanged("AskCheckout");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AskCheckoutSpecified {
            get {
                return this.askCheckoutFieldSpecified;
            }
            set {
                this.askCheckoutFieldSpecified = value;
                this.RaisePropertyChanged("AskCheckoutSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public bool? AskGreenOption {
            get {
                return this.askGreenOptionField;
            }
            set {
                this.askGreenOptionField = value;
                this.RaisePropertyChanged("AskGreenOption");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AskGreenOptionSpecified {
            get {
                return this.askGreenOptionFieldSpecified;
            }
            set {
                this.askGreenOptionFieldSpecified = value;
                this.RaisePropertyChanged("AskGreenOptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.DateTime? DayStartTime {
            get {
                return this.dayStartTimeField;
            }
            set {
                this.dayStartTimeField = value;
                this.RaisePropertyChanged("DayStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayStartTimeSpecified {
            get {
                return this.dayStartTimeFieldSpecified;
            }
            set {
                this.dayStartTimeFieldSpecified = value;
                this.RaisePropertyChanged("DayStartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
                this.RaisePropertyChanged("Enabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
                this.RaisePropertyChanged("EnabledSpecified");
            }
        }
    }
}
