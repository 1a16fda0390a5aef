namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class SanctionType {
        
        private CodeSanctionType codeSanctionField;
        
        private bool codeSanctionFieldSpecified;
        
        private ValorisationAcquisSanctionType valorisationAcquisSanctionField;
        
        private bool valorisationAcquisSanctionFieldSpecified;
        
        private MotifAbandonType motifAbandonField;
        
        private bool motifAbandonFieldSpecified;
        
        private StatutFinFormationType statutFinFormationField;
        
        private bool statutFinFormationFieldSpecified;
        
        private string pourcentageAttribueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CodeSanctionType codeSanction {
            get {
                return this.codeSanctionField;
            }
            set {
                this.codeSanctionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codeSanctionSpecified {
            get {
                return this.codeSanctionFieldSpecified;
            }
            set {
                this.codeSanctionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ValorisationAcquisSanctionType valorisationAcquisSanction {
            get {
                return this.valorisationAcquisSanctionField;
            }
            set {
                this.valorisationAcquisSanctionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorisationAcquisSanctionSpecified {
            get {
                return this.valorisationAcquisSanctionFieldSpecified;
            }
            set {
                this.valorisationAcquisSanctionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MotifAbandonType motifAbandon {
            get {
                return this.motifAbandonField;
            }
            set {
                this.motifAbandonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool motifAbandonSpecified {
            get {
                return this.motifAbandonFieldSpecified;
            }
            set {
                this.motifAbandonFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StatutFinFormationType statutFinFormation {
            get {
                return this.statutFinFormationField;
            }
            set {
                this.statutFinFormationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statutFinFormationSpecified {
            get {
                return this.statutFinFormationFieldSpecified;
            }
            set {
                this.statutFinFormationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string pourcentageAttribue {
            get {
                return this.pourcentageAttribueField;
            }
            set {
                this.pourcentageAttribueField = value;
            }
        }
    }
}
