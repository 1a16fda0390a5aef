namespace CylaNia {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1")]
    public partial class ModifierEtudiantRequeteType {
        
        private string cfNumField;
        
        private EtudiantDetailsType etudiantDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string cfNum {
            get {
                return this.cfNumField;
            }
            set {
                this.cfNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EtudiantDetailsType etudiantDetails {
            get {
                return this.etudiantDetailsField;
            }
            set {
                this.etudiantDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1")]
    public partial class EnregistrerEtudiantRequeteType {
        
        private ModeEnregistrement modeEnregistrementField;
        
        private bool doubleFlagField;
        
        private bool doubleFlagFieldSpecified;
        
        private bool createBisFlagField;
        
        private bool createBisFlagFieldSpecified;
        
        private EtudiantDetailsType etudiantDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModeEnregistrement modeEnregistrement {
            get {
                return this.modeEnregistrementField;
            }
            set {
                this.modeEnregistrementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool doubleFlag {
            get {
                return this.doubleFlagField;
            }
            set {
                this.doubleFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doubleFlagSpecified {
            get {
                return this.doubleFlagFieldSpecified;
            }
            set {
                this.doubleFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool createBisFlag {
            get {
                return this.createBisFlagField;
            }
            set {
                this.createBisFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createBisFlagSpecified {
            get {
                return this.createBisFlagFieldSpecified;
            }
            set {
                this.createBisFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EtudiantDetailsType etudiantDetails {
            get {
                return this.etudiantDetailsField;
            }
            set {
                this.etudiantDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/services/v1", ConfigurationName="SEPSEnregistrerEtudiantV1PortType")]
    public interface SEPSEnregistrerEtudiantV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerEtudiant/services/v1/SEPSEnregistrerEtudiantV" +
            "1/modifierEtudiant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="modifierEtudiantResponse")]
        modifierEtudiantResponse modifierEtudiant(modifierEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerEtudiant/services/v1/SEPSEnregistrerEtudiantV" +
            "1/modifierEtudiant", ReplyAction="*")]
        System.Threading.Tasks.Task<modifierEtudiantResponse> modifierEtudiantAsync(modifierEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerEtudiant/services/v1/SEPSEnregistrerEtudiantV" +
            "1/enregistrerEtudiant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="enregistrerEtudiantResponse")]
        enregistrerEtudiantResponse enregistrerEtudiant(enregistrerEtudiantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/enregistrerEtudiant/services/v1/SEPSEnregistrerEtudiantV" +
            "1/enregistrerEtudiant", ReplyAction="*")]
        System.Threading.Tasks.Task<enregistrerEtudiantResponse> enregistrerEtudiantAsync(enregistrerEtudiantRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SEPSEnregistrerEtudiantV1PortTypeChannel : SEPSEnregistrerEtudiantV1PortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SEPSEnregistrerEtudiantV1PortTypeClient : System.ServiceModel.ClientBase<SEPSEnregistrerEtudiantV1PortType>, SEPSEnregistrerEtudiantV1PortType {
        
        public SEPSEnregistrerEtudiantV1PortTypeClient() {
        }
        
        public SEPSEnregistrerEtudiantV1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SEPSEnregistrerEtudiantV1PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSEnregistrerEtudiantV1PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSEnregistrerEtudiantV1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        modifierEtudiantResponse SEPSEnregistrerEtudiantV1PortType.modifierEtudiant(modifierEtudiantRequest request) {
            return base.Channel.modifierEtudiant(request);
        }
        
        public ModifierEtudiantReponseType modifierEtudiant(ref string requestId, ModifierEtudiantRequeteType modifierEtudiant1) {
            modifierEtudiantRequest inValue = new modifierEtudiantRequest();
            inValue.requestId = requestId;
            inValue.modifierEtudiant = modifierEtudiant1;
            modifierEtudiantResponse retVal = ((SEPSEnregistrerEtudiantV1PortType)(this)).modifierEtudiant(inValue);
            requestId = retVal.requestId;
            return retVal.modifierEtudiantReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<modifierEtudiantResponse> SEPSEnregistrerEtudiantV1PortType.modifierEtudiantAsync(modifierEtudiantRequest request) {
            return base.Channel.modifierEtudiantAsync(request);
        }
        
        public System.Threading.Tasks.Task<modifierEtudiantResponse> modifierEtudiantAsync(string requestId, ModifierEtudiantRequeteType modifierEtudiant) {
            modifierEtudiantRequest inValue = new modifierEtudiantRequest();
            inValue.requestId = requestId;
            inValue.modifierEtudiant = modifierEtudiant;
            return ((SEPSEnregistrerEtudiantV1PortType)(this)).modifierEtudiantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enregistrerEtudiantResponse SEPSEnregistrerEtudiantV1PortType.enregistrerEtudiant(enregistrerEtudiantRequest request) {
            return base.Channel.enregistrerEtudiant(request);
        }
        
        public EnregistrerEtudiantReponseType enregistrerEtudiant(ref string requestId, EnregistrerEtudiantRequeteType enregistrerEtudiant1) {
            enregistrerEtudiantRequest inValue = new enregistrerEtudiantRequest();
            inValue.requestId = requestId;
            inValue.enregistrerEtudiant = enregistrerEtudiant1;
            enregistrerEtudiantResponse retVal = ((SEPSEnregistrerEtudiantV1PortType)(this)).enregistrerEtudiant(inValue);
            requestId = retVal.requestId;
            return retVal.enregistrerEtudiantReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enregistrerEtudiantResponse> SEPSEnregistrerEtudiantV1PortType.enregistrerEtudiantAsync(enregistrerEtudiantRequest request) {
            return base.Channel.enregistrerEtudiantAsync(request);
        }
        
        public System.Threading.Tasks.Task<enregistrerEtudiantResponse> enregistrerEtudiantAsync(string requestId, EnregistrerEtudiantRequeteType enregistrerEtudiant) {
            enregistrerEtudiantRequest inValue = new enregistrerEtudiantRequest();
            inValue.requestId = requestId;
            inValue.enregistrerEtudiant = enregistrerEtudiant;
            return ((SEPSEnregistrerEtudiantV1PortType)(this)).enregistrerEtudiantAsync(inValue);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1")]
    public enum ModeEnregistrement {
        
        /// <remarks/>
        NISS,
        
        /// <remarks/>
        DETAILS,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierEtudiantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1", Order=0)]
        public ModifierEtudiantRequeteType modifierEtudiant;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifierEtudiantResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1", Order=0)]
        public ModifierEtudiantReponseType modifierEtudiantReponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerEtudiantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1", Order=0)]
        public EnregistrerEtudiantRequeteType enregistrerEtudiant;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enregistrerEtudiantResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1", Order=0)]
        public EnregistrerEtudiantReponseType enregistrerEtudiantReponse;
    }
}
