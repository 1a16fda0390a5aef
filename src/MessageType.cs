using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://etnic.be/types/technical/ResponseStatus/v3")]
public partial class MessageType {
    
    private string codeField;
    
    private string descriptionField;
    
    private string zoneField;
    
    [XmlElement(Order=0)]
    public string code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
    
    [XmlElement(Order=1)]
    public string description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    [XmlElement(Order=2)]
    public string zone {
        get {
            return this.zoneField;
        }
        set {
            this.zoneField = value;
        }
    }
}
