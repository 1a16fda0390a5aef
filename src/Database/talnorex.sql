-- Schéma TALNOREX lu et écrit par CylaNia (une base par année scolaire : ecAAAAAA.mdb).
-- Seules les tables et colonnes que CylaNia utilise. Types : INT = entier (Int32), YESNO = Oui/Non, DATETIME = date.

CREATE TABLE [TA Ecole] (
    [Mat-Ec] TEXT, [PréMat-Ec] TEXT, [PO-Ec] TEXT, [POIntitulé-Ec] TEXT, [Région-Ec] TEXT,
    [Dénom1-Ec] TEXT, [Dénom2-Ec] TEXT, [Dénom3-Ec] TEXT, [Sigle-Ec] TEXT, [TypCours-Ec] TEXT, [CodeFASE] TEXT,
    [NomCertificatClientSiel] TEXT, [NomCertificatServeurSiel] TEXT
);

CREATE TABLE [TA Utilisateurs] (
    [UtilisateurId] INT PRIMARY KEY, [UtilisateurNom] TEXT, [UtilisateurPseudo] TEXT, [UtilisateurDiagnosticDate] DATETIME,
    [UtilisateurMail] TEXT, [UtilisateurSMTP_Server] TEXT, [UtilisateurSMTP_Port] TEXT, [UtilisateurPassword] TEXT
);

CREATE TABLE [T Etudiants] (
    [Id_Etud] INT PRIMARY KEY, [NoInit] INT, [IdxEtud] TEXT, [cfNum] TEXT, [EtudSelectFWB] YESNO NOT NULL DEFAULT 0,
    [NomEtud] TEXT, [PréEtud] TEXT, [DatNais] DATETIME, [ValiditéDatNais] TEXT, [Sexe] TEXT, [Id_Nation] TEXT,
    [PaysNais] TEXT, [LieuNais] TEXT, [LieuNais_ID] INT, [OrigineEtrangere] TEXT,
    [N°National] TEXT, [DateValidCI] DATETIME, [Internet] TEXT,
    [AdrN°Bte] TEXT, [AdrRue] TEXT, [AdrNum] TEXT, [AdrBoite] TEXT, [Loc] TEXT, [CP] TEXT, [Code Postal Id] INT
);

CREATE TABLE [T Inscription] (
    [Id_Etud] INT
);

CREATE TABLE [TA Codes Postaux] (
    [Code Postal ID] INT PRIMARY KEY, [Code Postal] TEXT, [Localité] TEXT, [Code_Postal_CF] TEXT, [Entité ID] INT
);

CREATE TABLE [TA Nationalités] (
    [Id_Nation] TEXT PRIMARY KEY, [CodePays_ONSS] TEXT, [LibPays] TEXT
);

CREATE TABLE [TA Entités] (
    [Entité ID] INT PRIMARY KEY, [Id_Nation] TEXT
);
