namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class AdmissionType {
        
        private CodeAdmissionType codeAdmissionField;
        
        private TypeEnseignementType typeEnseignementField;
        
        private bool typeEnseignementFieldSpecified;
        
        private TitreDelivreType titreDelivreField;
        
        private bool titreDelivreFieldSpecified;
        
        private EquivalenceType equivalenceField;
        
        private bool equivalenceFieldSpecified;
        
        private ValorisationAcquisType valorisationAcquisField;
        
        private bool valorisationAcquisFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CodeAdmissionType codeAdmission {
            get {
                return this.codeAdmissionField;
            }
            set {
                this.codeAdmissionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TypeEnseignementType typeEnseignement {
            get {
                return this.typeEnseignementField;
            }
            set {
                this.typeEnseignementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeEnseignementSpecified {
            get {
                return this.typeEnseignementFieldSpecified;
            }
            set {
                this.typeEnseignementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TitreDelivreType titreDelivre {
            get {
                return this.titreDelivreField;
            }
            set {
                this.titreDelivreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool titreDelivreSpecified {
            get {
                return this.titreDelivreFieldSpecified;
            }
            set {
                this.titreDelivreFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EquivalenceType equivalence {
            get {
                return this.equivalenceField;
            }
            set {
                this.equivalenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equivalenceSpecified {
            get {
                return this.equivalenceFieldSpecified;
            }
            set {
                this.equivalenceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ValorisationAcquisType valorisationAcquis {
            get {
                return this.valorisationAcquisField;
            }
            set {
                this.valorisationAcquisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorisationAcquisSpecified {
            get {
                return this.valorisationAcquisFieldSpecified;
            }
            set {
                this.valorisationAcquisFieldSpecified = value;
            }
        }
    }
}
