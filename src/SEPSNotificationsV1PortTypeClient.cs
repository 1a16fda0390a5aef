#pragma warning disable 1591
namespace CylaNia {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SEPSNotificationsV1PortTypeClient : System.ServiceModel.ClientBase<SEPSNotificationsV1PortType>, SEPSNotificationsV1PortType {
        
        public SEPSNotificationsV1PortTypeClient() {
        }
        
        public SEPSNotificationsV1PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SEPSNotificationsV1PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSNotificationsV1PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SEPSNotificationsV1PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lireNotificationsResponse SEPSNotificationsV1PortType.lireNotifications(lireNotificationsRequest request) {
            return base.Channel.lireNotifications(request);
        }
        
        public LireNotificationsReponseType lireNotifications(ref string requestId, LireNotificationsRequeteType lireNotifications1) {
            lireNotificationsRequest inValue = new lireNotificationsRequest();
            inValue.requestId = requestId;
            inValue.lireNotifications = lireNotifications1;
            lireNotificationsResponse retVal = ((SEPSNotificationsV1PortType)(this)).lireNotifications(inValue);
            requestId = retVal.requestId;
            return retVal.lireNotificationsReponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<lireNotificationsResponse> SEPSNotificationsV1PortType.lireNotificationsAsync(lireNotificationsRequest request) {
            return base.Channel.lireNotificationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<lireNotificationsResponse> lireNotificationsAsync(string requestId, LireNotificationsRequeteType lireNotifications) {
            lireNotificationsRequest inValue = new lireNotificationsRequest();
            inValue.requestId = requestId;
            inValue.lireNotifications = lireNotifications;
            return ((SEPSNotificationsV1PortType)(this)).lireNotificationsAsync(inValue);
        }
    }
}
#pragma warning restore 1591
