namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class SpecificiteDataType {
        
        private IndicateurType regulier1Field;
        
        private bool regulier1FieldSpecified;
        
        private IndicateurType regulier5Field;
        
        private bool regulier5FieldSpecified;
        
        private DroitInscriptionType droitInscriptionField;
        
        private DroitInscriptionSpecifiqueType droitInscriptionSpecifiqueField;
        
        private DureeInoccupationType dureeInoccupationField;
        
        private bool dureeInoccupationFieldSpecified;
        
        private SituationMenageType situationMenageField;
        
        private bool situationMenageFieldSpecified;
        
        private IndicateurType enfantAChargeField;
        
        private bool enfantAChargeFieldSpecified;
        
        private IndicateurXType difficulteHandicapField;
        
        private bool difficulteHandicapFieldSpecified;
        
        private IndicateurXType difficulteAutreField;
        
        private bool difficulteAutreFieldSpecified;
        
        private AdmissionType admissionField;
        
        private SanctionType sanctionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndicateurType regulier1 {
            get {
                return this.regulier1Field;
            }
            set {
                this.regulier1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regulier1Specified {
            get {
                return this.regulier1FieldSpecified;
            }
            set {
                this.regulier1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IndicateurType regulier5 {
            get {
                return this.regulier5Field;
            }
            set {
                this.regulier5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regulier5Specified {
            get {
                return this.regulier5FieldSpecified;
            }
            set {
                this.regulier5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DroitInscriptionType droitInscription {
            get {
                return this.droitInscriptionField;
            }
            set {
                this.droitInscriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DroitInscriptionSpecifiqueType droitInscriptionSpecifique {
            get {
                return this.droitInscriptionSpecifiqueField;
            }
            set {
                this.droitInscriptionSpecifiqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DureeInoccupationType dureeInoccupation {
            get {
                return this.dureeInoccupationField;
            }
            set {
                this.dureeInoccupationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dureeInoccupationSpecified {
            get {
                return this.dureeInoccupationFieldSpecified;
            }
            set {
                this.dureeInoccupationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SituationMenageType situationMenage {
            get {
                return this.situationMenageField;
            }
            set {
                this.situationMenageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool situationMenageSpecified {
            get {
                return this.situationMenageFieldSpecified;
            }
            set {
                this.situationMenageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IndicateurType enfantACharge {
            get {
                return this.enfantAChargeField;
            }
            set {
                this.enfantAChargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enfantAChargeSpecified {
            get {
                return this.enfantAChargeFieldSpecified;
            }
            set {
                this.enfantAChargeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IndicateurXType difficulteHandicap {
            get {
                return this.difficulteHandicapField;
            }
            set {
                this.difficulteHandicapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool difficulteHandicapSpecified {
            get {
                return this.difficulteHandicapFieldSpecified;
            }
            set {
                this.difficulteHandicapFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public IndicateurXType difficulteAutre {
            get {
                return this.difficulteAutreField;
            }
            set {
                this.difficulteAutreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool difficulteAutreSpecified {
            get {
                return this.difficulteAutreFieldSpecified;
            }
            set {
                this.difficulteAutreFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AdmissionType admission {
            get {
                return this.admissionField;
            }
            set {
                this.admissionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SanctionType sanction {
            get {
                return this.sanctionField;
            }
            set {
                this.sanctionField = value;
            }
        }
    }
}
