using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using CylaNia;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://ws.etnic.be/seps/notifications/messages/v1")]
public partial class LireNotificationsReponseType : AbstractExternalResponseType {
    
    private NotificationType[] responseField;
    
    [XmlArray(Order=0)]
    [XmlArrayItem("notification", IsNullable=false)]
    public NotificationType[] response {
        get {
            return this.responseField;
        }
        set {
            this.responseField = value;
        }
    }
}
