#pragma warning disable 1591
namespace CylaNia {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rechercherInscriptionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/rechercheInscriptions/messages/v1", Order=0)]
        public RechercherInscriptionsRequeteType rechercherInscriptions;

        public rechercherInscriptionsRequest() {
        }

        public rechercherInscriptionsRequest(string requestId, RechercherInscriptionsRequeteType rechercherInscriptions) {
            this.requestId = requestId;
            this.rechercherInscriptions = rechercherInscriptions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rechercherInscriptionsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/rechercheInscriptions/messages/v1", Order=0)]
        public RechercherInscriptionsReponseType rechercherInscriptionsReponse;

        public rechercherInscriptionsResponse() {
        }

        public rechercherInscriptionsResponse(string requestId, RechercherInscriptionsReponseType rechercherInscriptionsReponse) {
            this.requestId = requestId;
            this.rechercherInscriptionsReponse = rechercherInscriptionsReponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SEPSRechercheInscriptionsV1PortTypeClient : System.ServiceModel.ClientBase<SEPSRechercheInscriptionsV1PortType>, SEPSRechercheInscriptionsV1PortType {
        
        public SEPSRechercheInscriptionsV1PortTypeClient() {
        }
        
        public SEPSRechercheInscriptionsV1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SEPSRechercheInscriptionsV1PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSRechercheInscriptionsV1PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSRechercheInscriptionsV1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rechercherInscriptionsResponse SEPSRechercheInscriptionsV1PortType.rechercherInscriptions(rechercherInscriptionsRequest request) {
            return base.Channel.rechercherInscriptions(request);
        }
        
        public RechercherInscriptionsReponseType rechercherInscriptions(ref string requestId, RechercherInscriptionsRequeteType rechercherInscriptions1) {
            rechercherInscriptionsRequest inValue = new rechercherInscriptionsRequest();
            inValue.requestId = requestId;
            inValue.rechercherInscriptions = rechercherInscriptions1;
            rechercherInscriptionsResponse retVal = ((SEPSRechercheInscriptionsV1PortType)(this)).rechercherInscriptions(inValue);
            requestId = retVal.requestId;
            return retVal.rechercherInscriptionsReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rechercherInscriptionsResponse> SEPSRechercheInscriptionsV1PortType.rechercherInscriptionsAsync(rechercherInscriptionsRequest request) {
            return base.Channel.rechercherInscriptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<rechercherInscriptionsResponse> rechercherInscriptionsAsync(string requestId, RechercherInscriptionsRequeteType rechercherInscriptions) {
            rechercherInscriptionsRequest inValue = new rechercherInscriptionsRequest();
            inValue.requestId = requestId;
            inValue.rechercherInscriptions = rechercherInscriptions;
            return ((SEPSRechercheInscriptionsV1PortType)(this)).rechercherInscriptionsAsync(inValue);
        }
    }
}
#pragma warning restore 1591
