namespace CylaNia {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/rechercheInscriptions/messages/v1")]
    public partial class RechercherInscriptionsRequeteType {
        
        private string anneeScolaireField;
        
        private string etabIdField;
        
        private System.DateTime dateRequeteField;
        
        private bool dateRequeteFieldSpecified;
        
        private string cfNumField;
        
        private string noAdministratifField;
        
        private string noOrganisationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string anneeScolaire {
            get {
                return this.anneeScolaireField;
            }
            set {
                this.anneeScolaireField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime dateRequete {
            get {
                return this.dateRequeteField;
            }
            set {
                this.dateRequeteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateRequeteSpecified {
            get {
                return this.dateRequeteFieldSpecified;
            }
            set {
                this.dateRequeteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string cfNum {
            get {
                return this.cfNumField;
            }
            set {
                this.cfNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string noAdministratif {
            get {
                return this.noAdministratifField;
            }
            set {
                this.noAdministratifField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=5)]
        public string noOrganisation {
            get {
                return this.noOrganisationField;
            }
            set {
                this.noOrganisationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/seps/rechercheInscriptions/services/v1", ConfigurationName="SEPSRechercheInscriptionsV1PortType")]
    public interface SEPSRechercheInscriptionsV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/rechercheInscriptions/services/v1/SEPSRechercheInscripti" +
            "onsV1/rechercherInscriptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="rechercherInscriptionsResponse")]
        rechercherInscriptionsResponse rechercherInscriptions(rechercherInscriptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/rechercheInscriptions/services/v1/SEPSRechercheInscripti" +
            "onsV1/rechercherInscriptions", ReplyAction="*")]
        System.Threading.Tasks.Task<rechercherInscriptionsResponse> rechercherInscriptionsAsync(rechercherInscriptionsRequest request);
    }
}
