namespace CylaNia {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1")]
    public partial class EnregistrerInscriptionRequeteType {
        
        private InscriptionInputDataType inscriptionInputDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InscriptionInputDataType inscriptionInputData {
            get {
                return this.inscriptionInputDataField;
            }
            set {
                this.inscriptionInputDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class InscriptionInputDataType {
        
        private string cfNumField;
        
        private string idEtabField;
        
        private string idImplantationField;
        
        private string codePostalLieuCoursField;
        
        private InscriptionInputType inscriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cfNum {
            get {
                return this.cfNumField;
            }
            set {
                this.cfNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string idEtab {
            get {
                return this.idEtabField;
            }
            set {
                this.idEtabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string idImplantation {
            get {
                return this.idImplantationField;
            }
            set {
                this.idImplantationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string codePostalLieuCours {
            get {
                return this.codePostalLieuCoursField;
            }
            set {
                this.codePostalLieuCoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InscriptionInputType inscription {
            get {
                return this.inscriptionField;
            }
            set {
                this.inscriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class InscriptionInputType {
        
        private string dateInscriptionField;
        
        private CodeStatutType statutField;
        
        private string anneeScolaireField;
        
        private UEInputType ueField;
        
        private SpecificiteDataType specificiteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dateInscription {
            get {
                return this.dateInscriptionField;
            }
            set {
                this.dateInscriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CodeStatutType statut {
            get {
                return this.statutField;
            }
            set {
                this.statutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string anneeScolaire {
            get {
                return this.anneeScolaireField;
            }
            set {
                this.anneeScolaireField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UEInputType ue {
            get {
                return this.ueField;
            }
            set {
                this.ueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SpecificiteDataType specificite {
            get {
                return this.specificiteField;
            }
            set {
                this.specificiteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
    public partial class UEInputType {
        
        private string noAdministratifField;
        
        private string noOrganisationField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/seps/enregistrerInscription/services/v1", ConfigurationName="SEPSEnregistrerInscriptionV1PortType")]
    public interface SEPSEnregistrerInscriptionV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerInscription/services/v1/SEPSEnregistrerInscrip" +
            "tionV1/modifierInscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="modifierInscriptionResponse")]
        modifierInscriptionResponse modifierInscription(modifierInscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerInscription/services/v1/SEPSEnregistrerInscrip" +
            "tionV1/modifierInscription", ReplyAction="*")]
        System.Threading.Tasks.Task<modifierInscriptionResponse> modifierInscriptionAsync(modifierInscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerInscription/services/v1/SEPSEnregistrerInscrip" +
            "tionV1/enregistrerInscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="enregistrerInscriptionResponse")]
        enregistrerInscriptionResponse enregistrerInscription(enregistrerInscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerInscription/services/v1/SEPSEnregistrerInscrip" +
            "tionV1/enregistrerInscription", ReplyAction="*")]
        System.Threading.Tasks.Task<enregistrerInscriptionResponse> enregistrerInscriptionAsync(enregistrerInscriptionRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1")]
    public partial class ModifierInscriptionRequeteType {
        
        private InscriptionInputDataType inscriptionInputDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InscriptionInputDataType inscriptionInputData {
            get {
                return this.inscriptionInputDataField;
            }
            set {
                this.inscriptionInputDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SEPSEnregistrerInscriptionV1PortTypeChannel : SEPSEnregistrerInscriptionV1PortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SEPSEnregistrerInscriptionV1PortTypeClient : System.ServiceModel.ClientBase<SEPSEnregistrerInscriptionV1PortType>, SEPSEnregistrerInscriptionV1PortType {
        
        public SEPSEnregistrerInscriptionV1PortTypeClient() {
        }
        
        public SEPSEnregistrerInscriptionV1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SEPSEnregistrerInscriptionV1PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSEnregistrerInscriptionV1PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSEnregistrerInscriptionV1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        modifierInscriptionResponse SEPSEnregistrerInscriptionV1PortType.modifierInscription(modifierInscriptionRequest request) {
            return base.Channel.modifierInscription(request);
        }
        
        public ModifierInscriptionReponseType modifierInscription(ref string requestId, ModifierInscriptionRequeteType modifierInscription1) {
            modifierInscriptionRequest inValue = new modifierInscriptionRequest();
            inValue.requestId = requestId;
            inValue.modifierInscription = modifierInscription1;
            modifierInscriptionResponse retVal = ((SEPSEnregistrerInscriptionV1PortType)(this)).modifierInscription(inValue);
            requestId = retVal.requestId;
            return retVal.modifierInscriptionReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<modifierInscriptionResponse> SEPSEnregistrerInscriptionV1PortType.modifierInscriptionAsync(modifierInscriptionRequest request) {
            return base.Channel.modifierInscriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<modifierInscriptionResponse> modifierInscriptionAsync(string requestId, ModifierInscriptionRequeteType modifierInscription) {
            modifierInscriptionRequest inValue = new modifierInscriptionRequest();
            inValue.requestId = requestId;
            inValue.modifierInscription = modifierInscription;
            return ((SEPSEnregistrerInscriptionV1PortType)(this)).modifierInscriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enregistrerInscriptionResponse SEPSEnregistrerInscriptionV1PortType.enregistrerInscription(enregistrerInscriptionRequest request) {
            return base.Channel.enregistrerInscription(request);
        }
        
        public EnregistrerInscriptionReponseType enregistrerInscription(ref string requestId, EnregistrerInscriptionRequeteType enregistrerInscription1) {
            enregistrerInscriptionRequest inValue = new enregistrerInscriptionRequest();
            inValue.requestId = requestId;
            inValue.enregistrerInscription = enregistrerInscription1;
            enregistrerInscriptionResponse retVal = ((SEPSEnregistrerInscriptionV1PortType)(this)).enregistrerInscription(inValue);
            requestId = retVal.requestId;
            return retVal.enregistrerInscriptionReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enregistrerInscriptionResponse> SEPSEnregistrerInscriptionV1PortType.enregistrerInscriptionAsync(enregistrerInscriptionRequest request) {
            return base.Channel.enregistrerInscriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<enregistrerInscriptionResponse> enregistrerInscriptionAsync(string requestId, EnregistrerInscriptionRequeteType enregistrerInscription) {
            enregistrerInscriptionRequest inValue = new enregistrerInscriptionRequest();
            inValue.requestId = requestId;
            inValue.enregistrerInscription = enregistrerInscription;
            return ((SEPSEnregistrerInscriptionV1PortType)(this)).enregistrerInscriptionAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierInscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1", Order=0)]
        public ModifierInscriptionRequeteType modifierInscription;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierInscriptionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1", Order=0)]
        public ModifierInscriptionReponseType modifierInscriptionReponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerInscriptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1", Order=0)]
        public EnregistrerInscriptionRequeteType enregistrerInscription;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerInscriptionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1", Order=0)]
        public EnregistrerInscriptionReponseType enregistrerInscriptionReponse;
    }
}
