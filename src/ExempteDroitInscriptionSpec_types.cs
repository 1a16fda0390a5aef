namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class ExempteDroitInscriptionSpecType {
        
        private IndicateurType indicateurExempteDroitInscriptionSpecField;
        
        private MotifExemptionSpecType motifExemptionSpecField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType indicateurExempteDroitInscriptionSpec {
            get {
                return this.indicateurExempteDroitInscriptionSpecField;
            }
            set {
                this.indicateurExempteDroitInscriptionSpecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MotifExemptionSpecType motifExemptionSpec {
            get {
                return this.motifExemptionSpecField;
            }
            set {
                this.motifExemptionSpecField = value;
            }
        }
    }

}
