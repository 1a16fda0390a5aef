using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute]
[XmlType(Namespace="http://enseignement.cfwb.be/types/seps/etudiantDetails/v1")]
public partial class AdresseType {
    
    private string rueField;
    
    private string numeroField;
    
    private string boiteField;
    
    private string extensionField;
    
    private string codePostalField;
    
    private LocaliteType localiteField;
    
    private string localiteExtensionField;
    
    private string codePaysField;
    
    [XmlElement(Order=0)]
    public string rue {
        get {
            return this.rueField;
        }
        set {
            this.rueField = value;
        }
    }
    
    [XmlElement(Order=1)]
    public string numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }
    
    [XmlElement(Order=2)]
    public string boite {
        get {
            return this.boiteField;
        }
        set {
            this.boiteField = value;
        }
    }
    
    [XmlElement(Order=3)]
    public string extension {
        get {
            return this.extensionField;
        }
        set {
            this.extensionField = value;
        }
    }
    
    [XmlElement(Order=4)]
    public string codePostal {
        get {
            return this.codePostalField;
        }
        set {
            this.codePostalField = value;
        }
    }
    
    [XmlElement(Order=5)]
    public LocaliteType localite {
        get {
            return this.localiteField;
        }
        set {
            this.localiteField = value;
        }
    }
    
    [XmlElement(Order=6)]
    public string localiteExtension {
        get {
            return this.localiteExtensionField;
        }
        set {
            this.localiteExtensionField = value;
        }
    }
    
    [XmlElement(Order=7)]
    public string codePays {
        get {
            return this.codePaysField;
        }
        set {
            this.codePaysField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
[XmlType(Namespace = "http://enseignement.cfwb.be/types/seps/etudiantDetails/v1")]
public partial class LocaliteType
{

    private string codeField;

    private string descriptionField;

    [XmlElement(Order = 0)]
    public string code
    {
        get
        {
            return this.codeField;
        }
        set
        {
            this.codeField = value;
        }
    }

    [XmlElement(Order = 1)]
    public string description
    {
        get
        {
            return this.descriptionField;
        }
        set
        {
            this.descriptionField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
[XmlType(Namespace = "http://enseignement.cfwb.be/types/seps/etudiantDetails/v1")]
public partial class DecesType
{

    private System.DateTime dateField;

    [XmlElement(DataType = "date", Order = 0)]
    public System.DateTime date
    {
        get
        {
            return this.dateField;
        }
        set
        {
            this.dateField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
[XmlType(Namespace = "http://enseignement.cfwb.be/types/seps/etudiantDetails/v1")]
public partial class NaissanceType
{

    private string dateField;

    private string codePaysField;

    private LocaliteType localiteField;

    [XmlElement(Order = 0)]
    public string date
    {
        get
        {
            return this.dateField;
        }
        set
        {
            this.dateField = value;
        }
    }

    [XmlElement(Order = 1)]
    public string codePays
    {
        get
        {
            return this.codePaysField;
        }
        set
        {
            this.codePaysField = value;
        }
    }

    [XmlElement(Order = 2)]
    public LocaliteType localite
    {
        get
        {
            return this.localiteField;
        }
        set
        {
            this.localiteField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[GeneratedCode("svcutil", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
[XmlType(Namespace = "http://enseignement.cfwb.be/types/seps/etudiantDetails/v1")]
public partial class EtudiantDetailsType
{

    private string nissField;

    private string nomField;

    private string prenomField;

    private string[] autrePrenomField;

    private SexeType sexeField;

    private bool sexeFieldSpecified;

    private NaissanceType naissanceField;

    private DecesType decesField;

    private AdresseType adresseField;

    private string codeNationaliteField;

    [XmlElement(Order = 0)]
    public string niss
    {
        get
        {
            return this.nissField;
        }
        set
        {
            this.nissField = value;
        }
    }

    [XmlElement(Order = 1)]
    public string nom
    {
        get
        {
            return this.nomField;
        }
        set
        {
            this.nomField = value;
        }
    }

    [XmlElement(Order = 2)]
    public string prenom
    {
        get
        {
            return this.prenomField;
        }
        set
        {
            this.prenomField = value;
        }
    }

    [XmlElement("autrePrenom", Order = 3)]
    public string[] autrePrenom
    {
        get
        {
            return this.autrePrenomField;
        }
        set
        {
            this.autrePrenomField = value;
        }
    }

    [XmlElement(Order = 4)]
    public SexeType sexe
    {
        get
        {
            return this.sexeField;
        }
        set
        {
            this.sexeField = value;
        }
    }

    [XmlIgnore()]
    public bool sexeSpecified
    {
        get
        {
            return this.sexeFieldSpecified;
        }
        set
        {
            this.sexeFieldSpecified = value;
        }
    }

    [XmlElement(Order = 5)]
    public NaissanceType naissance
    {
        get
        {
            return this.naissanceField;
        }
        set
        {
            this.naissanceField = value;
        }
    }

    [XmlElement(Order = 6)]
    public DecesType deces
    {
        get
        {
            return this.decesField;
        }
        set
        {
            this.decesField = value;
        }
    }

    [XmlElement(Order = 7)]
    public AdresseType adresse
    {
        get
        {
            return this.adresseField;
        }
        set
        {
            this.adresseField = value;
        }
    }

    [XmlElement(Order = 8)]
    public string codeNationalite
    {
        get
        {
            return this.codeNationaliteField;
        }
        set
        {
            this.codeNationaliteField = value;
        }
    }
}

[GeneratedCode("svcutil", "4.6.1055.0")]
[System.SerializableAttribute()]
[XmlType(Namespace = "http://enseignement.cfwb.be/types/seps/etudiantDetails/v1")]
public enum SexeType
{

    M,

    F,

    X,
}
