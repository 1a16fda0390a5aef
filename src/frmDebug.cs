/*
 * Collects the debug switches and the current session details (database file, school, user,
 * certificates) into one text and shows it in the form's text box as soon as the form is built.
 */
using System.Windows.Forms;

namespace CylaNia
{
    public partial class frmDebug : Form
    {
        public frmDebug()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because txtDebug exists only once the designer code
            // has created it.
            CompleterInfosDebug();
        }

        private void CompleterInfosDebug()
        {
            string strTexte = "";

            //=== ETAT DEBUG ===========
            strTexte = strTexte + "=== Debug ===" + "\r\n";
            strTexte = strTexte + "Mode debug : " + ClDebug.AttSignaleModeDebug.ToString() + "\r\n";
            strTexte = strTexte + "Démarrage rapide : " + ClDebug.AttSignaleDemarrageRapideDebug.ToString() + "\r\n";
            strTexte = strTexte + "Afficher détails des erreurs : " + ClDebug.AttBlnAfficherDetailErreur.ToString() + "\r\n";
            strTexte = strTexte + "Afficher messages SIEL : " + ClDebug.AttBlnAfficherMessageSIEL.ToString() + "\r\n";
            strTexte = strTexte + "Afficher erreurs SIEL : " + ClDebug.AttBlnAfficherErreurSIEL.ToString() + "\r\n";
            strTexte = strTexte + "Afficher XML SIEL envoyé : " + ClDebug.AttBlnAfficherXMLSIELEnvoye.ToString() + "\r\n";
            // The extra "\r\n" leaves a blank line between the Debug and Session sections.
            strTexte = strTexte + "Afficher XML SIEL reçu : " + ClDebug.AttBlnAfficherXMLSIELRecu.ToString() + "\r\n\r\n";

            //=== SESSION ===========
            strTexte = strTexte + "=== Session ===" + "\r\n";
            strTexte = strTexte + "DB : " + ClDB.AttPathEtNomDB + "\r\n";
            strTexte = strTexte + "Ecole : " + ClEcole.AttSigle + " [" + ClEcole.AttMatricule + "]" + "\r\n";
            strTexte = strTexte + "Utilisateur : " + ClUtilisateur.AttNom + " (" + ClUtilisateur.AttPseudo + ")" + "\r\n";
            strTexte = strTexte + "Certificat Etnic : " + MngCertificats.AttCertificatEtnic.AttNomCertif + "\r\n";
            strTexte = strTexte + "Certificat Ecole : " + MngCertificats.AttCertificatEcole.AttNomCertif + "\r\n";

            // Lines are separated with "\r\n", the line break a Windows text box expects.
            txtDebug.Text = strTexte;
            // Puts the caret at the start with nothing selected, so the text doesn't appear
            // highlighted when the box gets focus.
            txtDebug.Select(0, 0);
        }
    }
}
