namespace CylaNia.SEPSNotificationsV1Service {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/notifications/messages/v1")]
    public partial class LireNotificationsRequeteType {
        
        private string etabIdField;
        
        private System.DateTime dateDebutField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dateDebut {
            get {
                return this.dateDebutField;
            }
            set {
                this.dateDebutField = value;
            }
        }
    }
}
