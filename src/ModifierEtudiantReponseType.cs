using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(AnonymousType = true, Namespace = "http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1")]
public partial class ModifierEtudiantReponseTypeResponse
{

    private EtudiantType etudiantDetailsField;

    [XmlElement(Order = 0)]
    public EtudiantType etudiantDetails
    {
        get
        {
            return this.etudiantDetailsField;
        }
        set
        {
            this.etudiantDetailsField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace = "http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1")]
public partial class ModifierEtudiantReponseType : AbstractExternalResponseType
{

    private ModifierEtudiantReponseTypeResponse responseField;

    [XmlElement(Order = 0)]
    public ModifierEtudiantReponseTypeResponse response
    {
        get
        {
            return this.responseField;
        }
        set
        {
            this.responseField = value;
        }
    }
}
