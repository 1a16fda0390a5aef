using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://ws.etnic.be/seps/rechercheInscriptions/messages/v1")]
public partial class RechercherInscriptionsReponseType : AbstractExternalResponseType {
    
    private InscriptionType[] responseField;
    
    [XmlArray(Order=0)]
    [XmlArrayItem("inscription", IsNullable=false)]
    public InscriptionType[] response {
        get {
            return this.responseField;
        }
        set {
            this.responseField = value;
        }
    }
}
