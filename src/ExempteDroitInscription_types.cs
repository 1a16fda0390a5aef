namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class ExempteDroitInscriptionType {
        
        private IndicateurType indicateurExempteDroitInscriptionField;
        
        private MotifExemptionType motifExemptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType indicateurExempteDroitInscription {
            get {
                return this.indicateurExempteDroitInscriptionField;
            }
            set {
                this.indicateurExempteDroitInscriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MotifExemptionType motifExemption {
            get {
                return this.motifExemptionField;
            }
            set {
                this.motifExemptionField = value;
            }
        }
    }
}
