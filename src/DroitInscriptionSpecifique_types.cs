namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class DroitInscriptionSpecifiqueType {
        
        private IndicateurType indicateurDroitInscriptionSpecifiqueField;
        
        private string montantField;
        
        private ExempteDroitInscriptionSpecType exempteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType indicateurDroitInscriptionSpecifique {
            get {
                return this.indicateurDroitInscriptionSpecifiqueField;
            }
            set {
                this.indicateurDroitInscriptionSpecifiqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string montant {
            get {
                return this.montantField;
            }
            set {
                this.montantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExempteDroitInscriptionSpecType exempte {
            get {
                return this.exempteField;
            }
            set {
                this.exempteField = value;
            }
        }
    }

}
