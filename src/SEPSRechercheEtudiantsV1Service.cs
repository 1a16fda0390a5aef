namespace CylaNia {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        dateNaissance,
        
        /// <remarks/>
        forceRnFlag,
        
        /// <remarks/>
        niss,
        
        /// <remarks/>
        nom,
        
        /// <remarks/>
        prenom,
        
        /// <remarks/>
        sexe,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/services/v1", ConfigurationName="SEPSRechercheEtudiantsV1PortType")]
    public interface SEPSRechercheEtudiantsV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/rechercheEtudiants/services/v1/SEPSRechercheEtudiantsV1/" +
            "lireEtudiant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="lireEtudiantResponse")]
        lireEtudiantResponse lireEtudiant(lireEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/rechercheEtudiants/services/v1/SEPSRechercheEtudiantsV1/" +
            "lireEtudiant", ReplyAction="*")]
        System.Threading.Tasks.Task<lireEtudiantResponse> lireEtudiantAsync(lireEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/rechercheEtudiants/services/v1/SEPSRechercheEtudiantsV1/" +
            "rechercherEtudiants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="rechercherEtudiantsResponse")]
        rechercherEtudiantsResponse rechercherEtudiants(rechercherEtudiantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/rechercheEtudiants/services/v1/SEPSRechercheEtudiantsV1/" +
            "rechercherEtudiants", ReplyAction="*")]
        System.Threading.Tasks.Task<rechercherEtudiantsResponse> rechercherEtudiantsAsync(rechercherEtudiantsRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class lireEtudiantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1", Order=0)]
        public LireEtudiantRequeteType lireEtudiant;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class lireEtudiantResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1", Order=0)]
        public LireEtudiantReponseType lireEtudiantReponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rechercherEtudiantsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1", Order=0)]
        public RechercherEtudiantsRequeteType rechercherEtudiants;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rechercherEtudiantsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1", Order=0)]
        public RechercherEtudiantsReponseType rechercherEtudiantsReponse;
    }
}
