/*
 * Shows modal Windows message boxes that all share the "CylaNia Message" caption. It can also copy
 * the message to the daily SIEL log, with an empty request id and a label for the kind of box. A
 * few shared warning texts are kept here as static strings, so other code can join them into
 * longer messages.
 */
using System.Windows.Forms;

namespace CylaNia
{
    internal static class ClMessage
    {
        public static void AfficherMessageOKExclamation(string strMsg_in, bool inAMettreDansLog = false)
        {
            MessageBox.Show(strMsg_in, "CylaNia Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            if (inAMettreDansLog)
            {
                ClLog.AjouterLigneAuLogSIEL("", "Message OK-Exclamation", strMsg_in);
            }

        }

        public static void AfficherMessageOKInformatif(string strMsg_in, bool inAMettreDansLog = false)
        {
            MessageBox.Show(strMsg_in, "CylaNia Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (inAMettreDansLog) {
                ClLog.AjouterLigneAuLogSIEL("", "Message OK-Informatif", strMsg_in); 
            }
        }

        /// <summary>
        /// Offers Yes, No and Cancel and returns the button that was clicked. When logging is on,
        /// the log line gets the question with the answer's enum name added, for example "... -
        /// Réponse : Cancel".
        /// </summary>
        public static DialogResult AfficherQuestion(string strMsg_in, bool inAMettreDansLog = false)
        {
            DialogResult bln = MessageBox.Show(strMsg_in, "CylaNia Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (inAMettreDansLog) { 
                ClLog.AjouterLigneAuLogSIEL("", "Question", strMsg_in + " - Réponse : " + bln.ToString()); 
            }

            return bln;
        }

        //Pour concaténer un message en fonction de certains mécanismes
        public static string MsgPreventionRNBis = "Attention : une personne ne peut avoir qu'un no de RN et \nvous êtes tenu de lui signaler le numéro national que vous lui avez créé au Registre National. \n";
        /// <summary>
        /// These strings are public static fields rather than constants, so any code can change
        /// them for the rest of the run.
        /// </summary>
        public static string MsgPreventionRNBisAnnexe = "Voulez-vous vraiment créer un no RN Bis pour les étudiants qui n'ont pas de no de Registre National ?  \n\n(nous vous listerons les noms, prénoms, email de ces personnes)";
        public static string MsgCertificatsKO = "Vos certificats ne sont pas installés convenablement.  Veuillez y remédier pour avoir cette fonctionnalité.";

    }
}
