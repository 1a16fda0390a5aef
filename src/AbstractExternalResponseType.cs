using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(AnonymousType=true, Namespace="http://etnic.be/types/technical/ResponseStatus/v3")]
public partial class messages {
    
    private MessageType[] errorField;
    
    private MessageType[] warningField;
    
    private MessageType[] infoField;
    
    [XmlElement("error", Order=0)]
    public MessageType[] error {
        get {
            return this.errorField;
        }
        set {
            this.errorField = value;
        }
    }
    
    [XmlElement("warning", Order=1)]
    public MessageType[] warning {
        get {
            return this.warningField;
        }
        set {
            this.warningField = value;
        }
    }
    
    [XmlElement("info", Order=2)]
    public MessageType[] info {
        get {
            return this.infoField;
        }
        set {
            this.infoField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://etnic.be/types/technical/external/v1")]
[XmlInclude(typeof(ModifierInscriptionReponseType))]
[XmlInclude(typeof(EnregistrerInscriptionReponseType))]
[XmlInclude(typeof(LireNotificationsReponseType))]
[XmlInclude(typeof(EnregistrerEtudiantReponseType))]
[XmlInclude(typeof(ModifierEtudiantReponseType))]
[XmlInclude(typeof(RechercherInscriptionsReponseType))]
[XmlInclude(typeof(RechercherEtudiantsReponseType))]
[XmlInclude(typeof(LireEtudiantReponseType))]
public abstract partial class AbstractExternalResponseType {
    
    private bool successField;
    
    private messages messagesField;
    
    [XmlElement(Namespace="http://etnic.be/types/technical/ResponseStatus/v3", Order=0)]
    public bool success {
        get {
            return this.successField;
        }
        set {
            this.successField = value;
        }
    }
    
    [XmlElement(Namespace="http://etnic.be/types/technical/ResponseStatus/v3", Order=1)]
    public messages messages {
        get {
            return this.messagesField;
        }
        set {
            this.messagesField = value;
        }
    }
}
