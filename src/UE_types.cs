namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class UEType {
        
        private string noAdministratifField;
        
        private string noOrganisationField;
        
        private string labelField;
        
        private string codeField;
        
        private CodeNiveauType codeNiveauField;
        
        private bool codeNiveauFieldSpecified;
        
        private string nombreSemaineField;
        
        private string dateDebutField;
        
        private string dateFinField;
        
        private IndicateurType fseField;
        
        private bool fseFieldSpecified;
        
        private string noOrganisationPrecedentField;
        
        private IndicateurType activiteDeFormationField;
        
        private bool activiteDeFormationFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string noAdministratif {
            get {
                return this.noAdministratifField;
            }
            set {
                this.noAdministratifField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string noOrganisation {
            get {
                return this.noOrganisationField;
            }
            set {
                this.noOrganisationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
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
        public CodeNiveauType codeNiveau {
            get {
                return this.codeNiveauField;
            }
            set {
                this.codeNiveauField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codeNiveauSpecified {
            get {
                return this.codeNiveauFieldSpecified;
            }
            set {
                this.codeNiveauFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=5)]
        public string nombreSemaine {
            get {
                return this.nombreSemaineField;
            }
            set {
                this.nombreSemaineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string dateDebut {
            get {
                return this.dateDebutField;
            }
            set {
                this.dateDebutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string dateFin {
            get {
                return this.dateFinField;
            }
            set {
                this.dateFinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public IndicateurType fse {
            get {
                return this.fseField;
            }
            set {
                this.fseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fseSpecified {
            get {
                return this.fseFieldSpecified;
            }
            set {
                this.fseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string noOrganisationPrecedent {
            get {
                return this.noOrganisationPrecedentField;
            }
            set {
                this.noOrganisationPrecedentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public IndicateurType activiteDeFormation {
            get {
                return this.activiteDeFormationField;
            }
            set {
                this.activiteDeFormationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activiteDeFormationSpecified {
            get {
                return this.activiteDeFormationFieldSpecified;
            }
            set {
                this.activiteDeFormationFieldSpecified = value;
            }
        }
    }
}
