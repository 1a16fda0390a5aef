namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class AuditType {
        
        private string dateCreationField;
        
        private string utilisateurCreationField;
        
        private string dateModificationField;
        
        private string utilisateurModificationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dateCreation {
            get {
                return this.dateCreationField;
            }
            set {
                this.dateCreationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string utilisateurCreation {
            get {
                return this.utilisateurCreationField;
            }
            set {
                this.utilisateurCreationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string dateModification {
            get {
                return this.dateModificationField;
            }
            set {
                this.dateModificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string utilisateurModification {
            get {
                return this.utilisateurModificationField;
            }
            set {
                this.utilisateurModificationField = value;
            }
        }
    }
}
