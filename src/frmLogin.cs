using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CylaNia
{
// ------------------------------------------------------------------------------
public partial class frmLogin : Form
{
// ------------------------------------------------------------------------------
public frmLogin()
{
InitializeComponent();
// Must follow InitializeComponent, since it writes into the controls created there.
InitialiseControl();
}
// ------------------------------------------------------------------------------
private void InitialiseControl()
{
// Prefilled with the Windows user name; the text is trimmed before the user lookup.
txtLogin.Text = Environment.UserName;
lblVersion.Text = "No version : " + Application.ProductVersion;

/**/ string messageErreur = "";
/**/ btnEntrer.Enabled = true;

// ************** LECTURE DU FICHIER INI **************

// Choix de base pour Année et Ecole
MngLibelles.dicoAnneeDispo = new Dictionary<string, string>();
MngLibelles.dicoEcoleDispo = new Dictionary<string, string>();

// A result of 0 means no year was read; the two built-in years are used instead.
if (clFichier.LectureFichierIni("CylaNia.ini", "[Annee]", ref MngLibelles.dicoAnneeDispo) == 0)
{
// Je force un pseudo fichier .ini
MngLibelles.dicoAnneeDispo.Add("2023-2024", "/ec232024.mdb");
MngLibelles.dicoAnneeDispo.Add("2024-2025", "/ec242025.mdb");
}

// With no [Ecole] section, a single entry with an empty key maps to the default drive and the
// school controls are hidden. The later lookup by cboEcole.Text must then find that empty key.
if (clFichier.LectureFichierIni("CylaNia.ini", "[Ecole]", ref MngLibelles.dicoEcoleDispo) == 0)
{
// Pas d'Ecole pour le moment dans le fichier. Il faut affecter "W:" par défaut et cacher le Label et le ComboBox
MngLibelles.dicoEcoleDispo.Add("", "W:\\");
lblEcole.Visible = false;
cboEcole.Visible = false;
}
// ************** LECTURE DU FICHIER INI FIN **************

if (btnEntrer.Enabled)
{
// The combos are filled after both dictionaries have been read from the ini file or given their
// defaults.
MngLibelles.CompleterCombo(ref cboEcole, MngLibelles.dicoEcoleDispo);
MngLibelles.CompleterCombo(ref cboAnnee, MngLibelles.dicoAnneeDispo);
}
else
{ClMessage.AfficherMessageOKExclamation(messageErreur, false);}
} // InitialiseControl




// ------------------------------------------------------------------------------
private void btnEntrer_Click(object sender, EventArgs e)
{

// ALGO ***************
// 1) S'assurer que l'accès est identifié (sinon retourner sur cet écran)
// 2) Charger l'école dont on reçoit le Matricule
// 3) Charger les utilisateurs de l'école
// ALGO FIN ***********


// ************** 1) S'assurer que l'accès est identifié (sinon retourner sur cet écran)
/**/// Vérifier que l'Ecole et l'année ont été sélectionnées.
/**/if (MngLibelles.dicoEcoleDispo.ContainsKey(cboEcole.Text) && MngLibelles.dicoAnneeDispo.ContainsKey(cboAnnee.Text))
/**/{
/**//**/ClDB.AttPathEtNomDB = MngLibelles.dicoEcoleDispo[cboEcole.Text] + MngLibelles.dicoAnneeDispo[cboAnnee.Text];
/**/}
/**/else
/**/{
/**//**/ClMessage.AfficherMessageOKExclamation("Veuillez sélectionner une Ecole et/ou une Année.", false);
/**//**/return;
/**/} // Vérifier que l'Ecole et l'année ont été sélectionnées.
/**/// ************** 2) Charger l'école dont on reçoit le Matricule
/**/if (!ClEcole.Charger())
/**/{
/**//**/ClMessage.AfficherMessageOKExclamation("L'école n'a pas pu être lu : problème DB (" + ClDB.AttPathEtNomDB + ").", false);
/**//**/return;
/**/} // Charger l'école dont on reçoit le Matricule
/**/// ************** 3) Charger les utilisateurs de l'école
/**/if (!ClUtilisateur.Charger(txtLogin.Text.Trim()))
/**/{
/**//**/ClMessage.AfficherMessageOKExclamation("Vous (" + txtLogin.Text + ") êtes inconnu(e) dans TALNOREX.  Veuillez corriger votre nom ou votre alias ou contacter le responsable TALNOREX de votre institution (il doit vous ajouter dans CIPGIPS au niveau de la [Sécurité] avec le bouton [Définir les utilisateurs TALNOREX]).", false);
/**//**/return;
/**/} // ************** 3) Charger les utilisateurs de l'école FIN
/**/// ************** 4) Vérifier le mot de passe
/**/if (string.IsNullOrEmpty(txtMotDePasse.Text))
/**/{
/**//**/ClMessage.AfficherMessageOKExclamation("Veuillez introduire votre mot de passe.", false);
/**//**/return;
/**/}
/**/if (ClUtilisateur.VerifierMotDePasse(
/**//**/ClEcole.AttMatriculeNettoye,
/**//**/txtMotDePasse.Text))
/**/{
/**//**/
/**/}
/**/else
/**/{
/**//**/ClMessage.AfficherMessageOKExclamation("Votre mot de passe est incorrect.  Le responsable TALNOREX de votre institution peut le réinitialiser dans CIPGIPS au niveau de la [Sécurité] avec le bouton [Définir les utilisateurs TALNOREX]).", false);
/**//**/return;
/**/}
// ************** 4) Vérifier le mot de passe FIN

// ************** Vérifie les certificats **************
/**/// ************** Trouver et valider les certificats **************
/**//**/bool unCertificatPeutPasEtreTrouve = false;
/**//**/string messageCertificatsPasTrouve = "";
/**//**/string messageWarningAvecUneExcepDansCertificats = "";
/**//**/string messageWarningAvecUneExcepDansCertificats2 = "";
/**//**/List<ClCertificat> listeCertificatEtnic = new List<ClCertificat>();
/**//**/if (MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEtnicServeurSielDB, listeCertificatEtnic) == 0)
/**//**/{
/**//**//**/unCertificatPeutPasEtreTrouve = true;
/**//**/}
/**//**/else
/**//**/{
/**//**//**/MngCertificats.AttCertificatEtnic = listeCertificatEtnic[0];
/**//**/}
/**//**/List<ClCertificat> listeCertificatEcole = new List<ClCertificat>();
/**//**/if (MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEcoleClientSielDB, listeCertificatEcole) == 0)
/**//**/{
/**//**//**/unCertificatPeutPasEtreTrouve = true;
/**//**/}
/**//**/else
/**//**/{
/**//**//**/MngCertificats.AttCertificatEcole = listeCertificatEcole[0];
/**//**/}
/**//**/if (unCertificatPeutPasEtreTrouve)
/**//**/{
/**//**//**/messageCertificatsPasTrouve = "Il manque au moins un certificat SIEL.";
/**//**/}
/**//**/// 1. Validation Certificat Etnic
/**//**/messageWarningAvecUneExcepDansCertificats = MngCertificats.ValiderCertificatEtnic(listeCertificatEtnic);
/**//**/// 2. Validation Certificat Ecole
/**//**/messageWarningAvecUneExcepDansCertificats2 = MngCertificats.ValiderCertificatEcole(listeCertificatEcole);
/**//**/if(messageCertificatsPasTrouve != "" || messageWarningAvecUneExcepDansCertificats != "" || messageWarningAvecUneExcepDansCertificats2 != "")
/**//**/{
/**//**//**/ClMessage.AfficherMessageOKInformatif(
/**//**//**//**/  messageCertificatsPasTrouve + "\n" +
/**//**//**//**/  messageWarningAvecUneExcepDansCertificats + "\n" +
/**//**//**//**/  messageWarningAvecUneExcepDansCertificats2 +
/**//**//**//**/  "\n\n Les appels des WebServices SIEL ne marcheront sûrement pas.",
/**//**//**//**/false);
/**//**/}
/**/// ************** Trouver et valider les certificats FIN. **************
// ************** Vérifie les certificats FIN **************

// FERMER LA FENÊTRE ACTUELLE ET OUVRIR L'APPLI
Hide();
// The login form is only hidden, not closed, before frmMain is shown.
frmMain frmMain = new frmMain();
frmMain.Show();
} // btnEntrer_Click




// ------------------------------------------------------------------------------
private void btnAdmin_Click(object sender, EventArgs e)
{
// Vérifier que l'Ecole et l'année ont été sélectionnées.
if (MngLibelles.dicoEcoleDispo.ContainsKey(cboEcole.Text) && MngLibelles.dicoAnneeDispo.ContainsKey(cboAnnee.Text))
{
ClDB.AttPathEtNomDB = MngLibelles.dicoEcoleDispo[cboEcole.Text] + MngLibelles.dicoAnneeDispo[cboAnnee.Text];
}
else
{
ClMessage.AfficherMessageOKExclamation("Veuillez sélectionner une Ecole et/ou une Année.", false);
return;
} // Vérifier que l'Ecole et l'année ont été sélectionnées.

// Built from the same two entries as ClDB.AttPathEtNomDB, so the form and ClDB point to the same
// DB.
frmAdmin frmAdmin = new frmAdmin(
MngLibelles.dicoEcoleDispo[cboEcole.Text] + MngLibelles.dicoAnneeDispo[cboAnnee.Text]);
frmAdmin.ShowDialog();
// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
frmAdmin.Dispose();
}

// ------------------------------------------------------------------------------
private void txtMotDePasse_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
// Enter in the password field runs the same login as the button. The key arguments are passed on,
// but btnEntrer_Click does not use them.
btnEntrer_Click(sender, e);
}
}
// ------------------------------------------------------------------------------
}// Cfin Class
}// CFin namespace
