/*
 * A dialog that forces either the RN number or the CF number onto one student record in the
 * current database. The constructor fixes which of the two numbers the form edits and shows the
 * database name. Charger looks the student up by the typed id and shows who it is, with both
 * numbers as stored. Sauver reloads the student from the id box and cleans the entered number. For
 * an RN that breaks the ClEtudiant rules it asks before going on, then saves through
 * SauverRNetNoCF, writes a log line and reloads so the label shows the stored values.
 */
using System;
using System.Windows.Forms;

namespace CylaNia
{
    public partial class frmEtudiantUpdate : Form
    {
        /// <summary>
        /// Used only for display: the small label at the bottom and the not-found message.
        /// </summary>
        string strNomDb = "";
        /// <summary>
        /// Only the exact value "RN" gets digit filtering and validation; any other value takes the
        /// branch that writes AttNoFWB unchecked.
        /// </summary>
        string strType = "";    // "RN" ou "CF"

        public frmEtudiantUpdate(string strNomDB_in, string strType_in)
        {
            InitializeComponent();

            //=== Header ===
            strNomDb = strNomDB_in;
            strType = strType_in;

            this.Text = "CylaNia - Forcer introduction no " + strType_in;
            this.lblNo.Text = "No " + strType_in + " :";
            this.lblDB.Text = strNomDB_in;
        }

        /// <summary>
        /// Charger l'étudiant dont le no (Id_Etud) est introduit et afficher qui il est
        /// </summary>
        private ClEtudiant ChargerEtudiant()
        {
            // Trims the id before lookup. On a miss the label is cleared so an earlier student's
            // identity does not stay on screen, and null is returned, which every caller has to
            // test.
            ClEtudiant etudiant = new ClEtudiant(txtIdEtud.Text.Trim(), "", "");
            if (!etudiant.Charger())
            {
                lblEtudiant.Text = "";
                ClMessage.AfficherMessageOKExclamation("L'étudiant " + txtIdEtud.Text.Trim() + " n'a pas été trouvé dans la DB (" + strNomDb + ").");
                return null;
            }
            lblEtudiant.Text = etudiant.AttNom + " " + etudiant.AttPrenom + " (" + etudiant.AttNaissanceDateFormatString + ")"
                             + " - No RN : " + etudiant.AttNoRN + " - No CF : " + etudiant.AttNoFWB;
            return etudiant;
        }

        /// <summary>
        /// Vérifier un no RN avec les règles de ClEtudiant ; retourne ce qui ne va pas ("" si tout est bon)
        /// </summary>
        private string VerifierNoRN(string strNoRN_in, ClEtudiant etudiant_in)
        {
            string strMsg = "";
            // Each branch adds its own line, so a normal RN can report both the modulo failure and
            // the birth-date mismatch in one message; "" means no rule failed.
            string strTypeRN = ClEtudiant.IdentifierTypeRN(strNoRN_in);

            if (strTypeRN == ClEtudiant.cstRNNormal)
            {
                if (!ClEtudiant.ValiderRNNormalAvecModulo(strNoRN_in))
                    strMsg = strMsg + "Le no RN " + strNoRN_in + " ne respecte pas le modulo 97.\n";
                if (!ClEtudiant.ValiderRNNormalAvecDateNaissance(strNoRN_in, etudiant_in.AttNaissanceDate))
                    strMsg = strMsg + "Le no RN " + strNoRN_in + " ne correspond pas à la date de naissance (" + etudiant_in.AttNaissanceDateFormatString + ").\n";
            }
            else if (strTypeRN == ClEtudiant.cstRNBis)
            {
                if (!ClEtudiant.ValiderRNBisAvecModulo(strNoRN_in))
                    strMsg = strMsg + "Le no RN bis " + strNoRN_in + " ne respecte pas le modulo 97.\n";
            }
            else
            {
                // Plain assignment is enough here because nothing was added to strMsg before this
                // branch.
                strMsg = "Le no RN " + strNoRN_in + " est invalide (" + ClEtudiant.cstRNInvalide + ").\n";
            }
            return strMsg;
        }

        private void btnCharger_Click(object sender, EventArgs e)
        {
            ChargerEtudiant();
        }

        private void btnSauver_Click(object sender, EventArgs e)
        {
            // Reloads instead of reusing the student from Charger, so the save always targets the
            // id currently in the box, even if it was edited after loading.
            ClEtudiant etudiant = ChargerEtudiant();
            if (etudiant == null)
            {
                return;
            }

            string strNo = txtNo.Text.Trim();
            if (strType == "RN")
            {
                // The emptiness test comes after this filter, so RN input that the filter reduces
                // to nothing is refused as missing.
                strNo = ClToolsString.GarderCaracteresNumeriques(strNo);
            }
            if (string.IsNullOrEmpty(strNo))
            {
                ClMessage.AfficherMessageOKExclamation("Veuillez introduire le no " + strType + ".");
                return;
            }

            if (strType == "RN")
            {
                string strMsgRN = VerifierNoRN(strNo, etudiant);
                // The question is asked only when there is a message; any answer other than Yes
                // returns before the student object is changed.
                if (strMsgRN != "" && ClMessage.AfficherQuestion(strMsgRN + "\nVoulez-vous forcer ce no RN ?", true) != DialogResult.Yes)
                {
                    return;
                }
                etudiant.AttNoRN = strNo;
            }
            else
            {
                etudiant.AttNoFWB = strNo;
            }

            string strMessageErreur = "";
            // On failure the error text that comes back through the ref parameter is shown as is,
            // and no log line is written.
            if (etudiant.SauverRNetNoCF(ref strMessageErreur))
            {
                ClLog.AjouterLigneAuLogSIEL("", "Forcer no " + strType, etudiant.DonnerLogEtudiant());
                // Reload so the label shows what is now in the database.
                ChargerEtudiant();
                ClMessage.AfficherMessageOKInformatif("Le no " + strType + " de l'étudiant " + etudiant.AttId + " a été sauvé.");
            }
            else
            {
                ClMessage.AfficherMessageOKExclamation(strMessageErreur);
            }
        }
    }
}
