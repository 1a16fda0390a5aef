using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://ws.etnic.be/seps/rechercheEtudiants/messages/v1")]
public partial class RechercherEtudiantsReponseType : AbstractExternalResponseType {
    
    private EtudiantType[] responseField;
    
    [XmlArray(Order=0)]
    [XmlArrayItem("etudiant", IsNullable=false)]
    public EtudiantType[] response {
        get {
            return this.responseField;
        }
        set {
            this.responseField = value;
        }
    }
}
