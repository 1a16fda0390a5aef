using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(AnonymousType = true, Namespace = "http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1")]
public partial class EnregistrerEtudiantReponseTypeResponse
{

    private EtudiantType etudiantField;

    [XmlElement(Order = 0)]
    public EtudiantType etudiant
    {
        get
        {
            return this.etudiantField;
        }
        set
        {
            this.etudiantField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace = "http://ws.etnic.be/seps/enregistrerEtudiant/messages/v1")]
public partial class EnregistrerEtudiantReponseType : AbstractExternalResponseType
{

    private EnregistrerEtudiantReponseTypeResponse responseField;

    [XmlElement(Order = 0)]
    public EnregistrerEtudiantReponseTypeResponse response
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
