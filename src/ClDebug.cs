using System;
using System.Windows.Forms;
using CylaNia.Properties;
using System.Net.Configuration;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace CylaNia
{
    /// <summary>
    /// Process-wide debug switches, and the one place where errors and SIEL messages are shown in a
    /// dialog, copied to the clipboard and written to the SIEL log.
    /// </summary>
    static class ClDebug
    {
        /// <summary>Les constantes pour les variables de debug</summary>
        public const string cstDEBUGYes = "Yes";
        public const string cstDEBUGNo = "No";

        /// <summary>Les constantes pour les utilisateurs de debug</summary>
        public const string cstUserDEBUG01 = "Jean Dupont";
        public const string cstUserDEBUG02 = "Marie Lambert";

        /// <summary>La variable senc pour indiquer si on est en mode debug</summary>
        static string strModeDebug;
        /// <summary>La variable senc pour indiquer si on est en mode démarrage rapide</summary>
        static string strDemarrageRapideDebug;
        /// <summary>Indique s'il faut afficher le détail des erreurs</summary>
        static bool blnAfficherDetailErreur;
        /// <summary>Indique s'il faut afficher les messages SIEL</summary>
        static bool blnAfficherMessageSIEL;
        /// <summary>Indique s'il faut afficher les erreurs SIEL</summary>
        static bool blnAfficherErreurSIEL;
        /// <summary>Indique s'il faut afficher le XML envoyé au serveur SIEL</summary>
        static bool blnAfficherXMLSIELEnvoye;
        /// <summary>Indique s'il faut afficher le XML reçu du serveur SIEL</summary>
        static bool blnAfficherXMLSIELRecu;

        /// <summary>Indique si on est en mode debug en fonction du paramétrage free, certif, user ou par défaut les setting</summary>
        public static bool AttSignaleModeDebug
        {
            get
            {
                // Settings are read only on the first get. Afterwards the field always holds Yes
                // or No, so it is never empty again.
                if (string.IsNullOrEmpty(strModeDebug))
                {
                    strModeDebug = ClDebug.RechercherParametreModeDebug();
                }

                if (strModeDebug == cstDEBUGYes)
                {
                    strModeDebug = cstDEBUGYes;
                    return true;
                }
                else
                {
                    // Any value other than exactly "Yes" is normalised to "No".
                    strModeDebug = cstDEBUGNo;
                    return false;
                }
            }
            set
            {
                // A set overrides the settings value for the rest of the process; the settings are
                // not read afterwards.
                if (value)
                {
                    strModeDebug = cstDEBUGYes;
                }
                else
                {
                    strModeDebug = cstDEBUGNo;
                }
            }
        }
        /// <summary>Indique si on est en mode debugen fonction du paramétrage free, certif, user ou par défaut les setting</summary>
        public static bool AttSignaleDemarrageRapideDebug
        {
            get
            {
                // Same lazy read and Yes/No normalisation as AttSignaleModeDebug, for the
                // quick-start setting.
                if (string.IsNullOrEmpty(strDemarrageRapideDebug))
                {
                    strDemarrageRapideDebug = ClDebug.RechercherParametreDemarrageRapideDebug();
                }

                if (strDemarrageRapideDebug == cstDEBUGYes)
                {
                    strDemarrageRapideDebug = cstDEBUGYes;
                    return true;
                }
                else
                {
                    strDemarrageRapideDebug = cstDEBUGNo;
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    strDemarrageRapideDebug = cstDEBUGYes;
                }
                else
                {
                    strDemarrageRapideDebug = cstDEBUGNo;
                }
            }
        }
        /// <summary>Indique s'il faut afficher les erreurs en mode debug</summary>
        public static bool AttBlnAfficherDetailErreur
        {
            get { return blnAfficherDetailErreur; }
            set { blnAfficherDetailErreur = value; }
        }
        /// <summary>Indique s'il faut afficher les messages SIEL</summary>
        public static bool AttBlnAfficherMessageSIEL
        {
            get { return blnAfficherMessageSIEL; }
            set { blnAfficherMessageSIEL = value; }
        }
        /// <summary>Indique s'il faut afficher les erreurs SIEL</summary>
        public static bool AttBlnAfficherErreurSIEL
        {
            get { return blnAfficherErreurSIEL; }
            set { blnAfficherErreurSIEL = value; }
        }
        /// <summary>Permet de savoir s'il faut afficher les message du XDocument envoyé au serveur SIEL</summary>
        public static bool AttBlnAfficherXMLSIELEnvoye
        {
            get { return blnAfficherXMLSIELEnvoye; }
            set { blnAfficherXMLSIELEnvoye = value; }
        }
        /// <summary>Permet de savoir s'il faut afficher les messages du XDocument reçu par le serveur SIEL</summary>
        public static bool AttBlnAfficherXMLSIELRecu
        {
            get { return blnAfficherXMLSIELRecu; }
            set { blnAfficherXMLSIELRecu = value; }
        }

        /// <summary>Permet de déterminer si on est en mode debug à partie du fichier setting</summary>
        /// <returns>Sring cstDEBUGYes or cstDEBUGNo</returns>
        public static string RechercherParametreModeDebug()
        {
            // The comparison is case-sensitive, so "yes" or a blank setting counts as No.
            if (Settings.Default.ModeDebugYesNo == cstDEBUGYes)
            {
                return cstDEBUGYes;
            }
            else
            {
                return cstDEBUGNo;
            }
        }
        /// <summary>Permet de déterminer si on est en mode debug démarrage rapide à partie du fichier setting</summary>
        /// <returns>Sring cstDEBUGYes or cstDEBUGNo</returns>
        public static string RechercherParametreDemarrageRapideDebug()
        {
            if (Settings.Default.DemarrageDebugRapideYesNo == cstDEBUGYes)
            {
                return cstDEBUGYes;
            }
            else
            {
                return cstDEBUGNo;
            }
        }

        /// <summary>Gère l'affichage d'erreur</summary>
        /// <param name="ex">Exception générée</param>
        /// <param name="strIdLog_in">Identifiant de la ligne de log</param>
        /// <param name="strTraitementLog_in">Traitement concerné</param>
        /// <param name="strMsg_in">Message complémentaire</param>
        /// <param name="blnAfficherMsg_in">Force l'affichage du message</param>
        /// <param name="blnALogger">Indique s'il faut écrire dans le log</param>
        public static void GererErreur(Exception ex, string strIdLog_in, string strTraitementLog_in,  string strMsg_in, bool blnAfficherMsg_in = false, bool blnALogger = true)
        {            
            // The dialog appears when detail display is on or the caller forces it. Both operands
            // are plain booleans, so the non-short-circuit operator changes nothing.
            if (AttBlnAfficherDetailErreur | blnAfficherMsg_in)
            {
                // ex must not be null, since ex.Message is read. Null strings among the other
                // arguments concatenate as empty.
                if (MessageBox.Show("Erreur : " + ex.Message + " / '" + strIdLog_in + " - " + strMsg_in + "' \n" + 
                    " Il faut mettre le message dans le presse-papier ?"
                    , "CylaNia Error"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The date prefix keeps the text non-empty, which Clipboard.SetText requires;
                    // SetText also needs an STA thread.
                    Clipboard.SetText(DateTime.Now.ToString() + " : " + ex.Message + " / '" + strIdLog_in + " - " + strMsg_in);
                }
            }
            // Logging does not depend on whether the dialog was shown.
            if (blnALogger)
            {
                ClLog.AjouterLigneAuLogSIEL(strIdLog_in, strTraitementLog_in, "Erreur : " + ex.Message + " / " + strMsg_in);
            }
        }
        public static void AfficherErreurSIEL(string strIdLog_in, string strTraitementLog_in,  string strMsg_in, MessageType msgError_in)
        {
            // msgError_in must not be null; its description, zone and code are appended in that
            // order.
            string strValeurClipboard = "Erreur SIEL - " + strIdLog_in + " - " + strMsg_in + "  - " + msgError_in.description + " / " + msgError_in.zone + " / " + msgError_in.code;

            if (AttBlnAfficherErreurSIEL)
            {
                if (MessageBox.Show("Erreur : " + strValeurClipboard + "' \n" +
                    " Il faut mettre le message dans le presse-papier ?"
                    , "CylaNia Error"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Clipboard.SetText(DateTime.Now.ToString() + " : " + strValeurClipboard);
                }
            }
            // SIEL errors are always logged, whatever the display flag.
            ClLog.AjouterLigneAuLogSIEL(strIdLog_in, strTraitementLog_in, strValeurClipboard);
        }
        public static void AfficherMessageSIEL(string strIdLog_in, string strTraitementLog_in, string strMsg_in, MessageType msgInfo_in)
        {
            // This text names the treatment, where the error variant names the log identifier.
            string strValeurClipboard = "Message SIEL - " + strTraitementLog_in + " - " + strMsg_in + "  - " + msgInfo_in.description + " / " + msgInfo_in.zone + " / " + msgInfo_in.code;

            if (AttBlnAfficherMessageSIEL)
            {
                if (MessageBox.Show("Erreur : " + strValeurClipboard + "' \n" +
                   " Il faut mettre le message dans le presse-papier ?"
                   , "CylaNia Message"
                   , MessageBoxButtons.YesNo
                   , MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Clipboard.SetText(DateTime.Now.ToString() + " : " + strValeurClipboard);
                }
            }
            ClLog.AjouterLigneAuLogSIEL(strIdLog_in, strTraitementLog_in, strValeurClipboard);
        }

        /// <summary>
        /// Sent XML is only displayed, never logged; the whole document goes into the dialog text.
        /// </summary>
        public static void AfficherXMLEnvoyeSIEL(string strXML_in)
        {
            string strValeurClipboard = strXML_in;

            if (AttBlnAfficherXMLSIELEnvoye)
            {
                if (MessageBox.Show("XML envoyé : " + strValeurClipboard + "' \n" +
                    " Il faut mettre le message dans le presse-papier ?"
                    , "CylaNia XML"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Clipboard.SetText(DateTime.Now.ToString() + " : " + strValeurClipboard);
                }
            }
        }
        /// <summary>
        /// Same as AfficherXMLEnvoyeSIEL, for the received XML; nothing is logged.
        /// </summary>
        public static void AfficherXMLRecuSIEL(string strXML_in)
        {
            string strValeurClipboard = strXML_in;

            if (AttBlnAfficherXMLSIELRecu)
            {
                if (MessageBox.Show("XML reçu : " + strValeurClipboard + "' \n" +
                    " Il faut mettre le message dans le presse-papier ?"
                    , "CylaNia XML"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Exclamation) == DialogResult.Yes)
                { 
                    Clipboard.SetText(DateTime.Now.ToString() + " : " + strValeurClipboard);
                }
            }
        }
    }
}
