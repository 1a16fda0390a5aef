using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(AnonymousType=true, Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1")]
public partial class ModifierInscriptionReponseTypeResponse {
    
    private InscriptionType inscriptionField;
    
    [XmlElement(Order=0)]
    public InscriptionType inscription {
        get {
            return this.inscriptionField;
        }
        set {
            this.inscriptionField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://ws.etnic.be/seps/enregistrerInscription/messages/v1")]
public partial class ModifierInscriptionReponseType : AbstractExternalResponseType {
    
    private ModifierInscriptionReponseTypeResponse responseField;
    
    [XmlElement(Order=0)]
    public ModifierInscriptionReponseTypeResponse response {
        get {
            return this.responseField;
        }
        set {
            this.responseField = value;
        }
    }
}
