namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/notification/v1")]
    public partial class NotificationType {
        
        private ulong idField;
        
        private string cfNumField;
        
        private System.DateTime dateField;
        
        private string codeField;
        
        private NotificationDescriptionType descriptionField;
        
        private bool descriptionFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cfNum {
            get {
                return this.cfNumField;
            }
            set {
                this.cfNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NotificationDescriptionType description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool descriptionSpecified {
            get {
                return this.descriptionFieldSpecified;
            }
            set {
                this.descriptionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/notification/v1")]
    public partial class NotificationDescriptionType {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
