using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using CylaNia;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://enseignement.cfwb.be/types/seps/inscription/v1")]
public partial class InscriptionType {
    
    private string cfNumField;
    
    private string anneeScolaireField;
    
    private string idEtabField;
    
    private string idImplantationField;
    
    private string dateInscriptionField;
    
    private LieuCoursType lieuCoursField;
    
    private CodeStatutType statutField;
    
    private bool statutFieldSpecified;
    
    private UEType ueField;
    
    private SpecificiteDataType specificiteField;
    
    private AuditType auditField;
    
    [XmlElement(Order=0)]
    public string cfNum {
        get {
            return this.cfNumField;
        }
        set {
            this.cfNumField = value;
        }
    }
    
    [XmlElement(DataType="integer", Order=1)]
    public string anneeScolaire {
        get {
            return this.anneeScolaireField;
        }
        set {
            this.anneeScolaireField = value;
        }
    }
    
    [XmlElement(DataType="integer", Order=2)]
    public string idEtab {
        get {
            return this.idEtabField;
        }
        set {
            this.idEtabField = value;
        }
    }
    
    [XmlElement(DataType="integer", Order=3)]
    public string idImplantation {
        get {
            return this.idImplantationField;
        }
        set {
            this.idImplantationField = value;
        }
    }
    
    [XmlElement(Order=4)]
    public string dateInscription {
        get {
            return this.dateInscriptionField;
        }
        set {
            this.dateInscriptionField = value;
        }
    }
    
    [XmlElement(Order=5)]
    public LieuCoursType lieuCours {
        get {
            return this.lieuCoursField;
        }
        set {
            this.lieuCoursField = value;
        }
    }
    
    [XmlElement(Order=6)]
    public CodeStatutType statut {
        get {
            return this.statutField;
        }
        set {
            this.statutField = value;
        }
    }
    
    [XmlIgnoreAttribute()]
    public bool statutSpecified {
        get {
            return this.statutFieldSpecified;
        }
        set {
            this.statutFieldSpecified = value;
        }
    }
    
    [XmlElement(Order=7)]
    public UEType ue {
        get {
            return this.ueField;
        }
        set {
            this.ueField = value;
        }
    }
    
    [XmlElement(Order=8)]
    public SpecificiteDataType specificite {
        get {
            return this.specificiteField;
        }
        set {
            this.specificiteField = value;
        }
    }
    
    [XmlElement(Order=9)]
    public AuditType audit {
        get {
            return this.auditField;
        }
        set {
            this.auditField = value;
        }
    }
}
