namespace CylaNia {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etnic.be/seps/notifications/messages/v1")]
    public partial class LireNotificationsRequeteType {
        
        private string etabIdField;
        
        private System.DateTime dateDebutField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string etabId {
            get {
                return this.etabIdField;
            }
            set {
                this.etabIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime dateDebut {
            get {
                return this.dateDebutField;
            }
            set {
                this.dateDebutField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etnic.be/seps/notifications/services/v1", ConfigurationName="SEPSNotificationsV1PortType")]
    public interface SEPSNotificationsV1PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/notifications/services/v1/SEPSNotificationsV1/lireNotifi" +
            "cations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="lireNotificationsResponse")]
        lireNotificationsResponse lireNotifications(lireNotificationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.etnic.be/seps/notifications/services/v1/SEPSNotificationsV1/lireNotifi" +
            "cations", ReplyAction="*")]
        System.Threading.Tasks.Task<lireNotificationsResponse> lireNotificationsAsync(lireNotificationsRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class lireNotificationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/notifications/messages/v1", Order=0)]
        public LireNotificationsRequeteType lireNotifications;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class lireNotificationsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://etnic.be/types/technical/requestId/v1")]
        public string requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etnic.be/seps/notifications/messages/v1", Order=0)]
        public LireNotificationsReponseType lireNotificationsReponse;
    }
}
