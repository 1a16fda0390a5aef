using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
[XmlType(Namespace = "http://enseignement.cfwb.be/types/seps/etudiant/v1")]
public partial class EtudiantType
{

    private string cfNumField;

    private EtudiantDetailsType rnDetailsField;

    private EtudiantDetailsType cfwbDetailsField;

    [XmlElement(Order = 0)]
    public string cfNum
    {
        get
        {
            return this.cfNumField;
        }
        set
        {
            this.cfNumField = value;
        }
    }

    [XmlElement(Order = 1)]
    public EtudiantDetailsType rnDetails
    {
        get
        {
            return this.rnDetailsField;
        }
        set
        {
            this.rnDetailsField = value;
        }
    }

    [XmlElement(Order = 2)]
    public EtudiantDetailsType cfwbDetails
    {
        get
        {
            return this.cfwbDetailsField;
        }
        set
        {
            this.cfwbDetailsField = value;
        }
    }
}
