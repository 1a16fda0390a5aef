namespace Database.MockService.CA_RechercheEtudiants {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1")]
    public partial class RechercherEtudiantsRequeteType {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("dateNaissance", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("forceRnFlag", typeof(bool), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("niss", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("nom", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("prenom", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sexe", typeof(SexeType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
