using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(AnonymousType=true, Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1")]
public partial class LireEtudiantReponseTypeResponse {
    
    private EtudiantType etudiantField;
    
    [XmlElement(Order=0)]
    public EtudiantType etudiant {
        get {
            return this.etudiantField;
        }
        set {
            this.etudiantField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1")]
public partial class LireEtudiantReponseType : AbstractExternalResponseType {
    
    private LireEtudiantReponseTypeResponse responseField;
    
    [XmlElement(Order=0)]
    public LireEtudiantReponseTypeResponse response {
        get {
            return this.responseField;
        }
        set {
            this.responseField = value;
        }
    }
}
