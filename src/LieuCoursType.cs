using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
public partial class LieuCoursType {
    
    private string codePostalField;
    
    private string villeField;
    
    [XmlElement(Order=0)]
    public string codePostal {
        get {
            return this.codePostalField;
        }
        set {
            this.codePostalField = value;
        }
    }
    
    [XmlElement(Order=1)]
    public string ville {
        get {
            return this.villeField;
        }
        set {
            this.villeField = value;
        }
    }
}
