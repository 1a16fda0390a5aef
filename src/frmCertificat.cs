/*
 * Builds a text report on two certificates whose names are stored on the school record: one from
 * Etnic for the server side and one for the school's client side. For each, it asks the
 * certificate helper how many copies it finds and fills a list with them. It then writes one line
 * per copy, with its store and its validity dates, and appends whatever text the matching
 * validation method returns. The whole report is put into a multi-line text box when the window is
 * built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CylaNia
{
    public partial class frmCertificat : Form
    {
        public frmCertificat()
        {
            InitializeComponent();
            CompleterInfosCertificat();
        }

        private void CompleterInfosCertificat()
        {
            string strTexte = "";
            string strInsertCertifEtnic = "";
            string strInsertCertifEcole = "";

            // The school record is loaded only when the Etnic certificate name is empty. The
            // school certificate name checked further down depends on that same load.
            if (string.IsNullOrEmpty(ClEcole.AttNomCertificatEtnicServeurSielDB)) { ClEcole.Charger(); }

            if (string.IsNullOrEmpty(ClEcole.AttNomCertificatEtnicServeurSielDB))
            {
                strTexte = strTexte + "Le nom du certificat Etnic et/ou le nom du certificat lié à l'école n'a pas été introduit dans la DB (au niveau de la fiche Ecole).";
            }
            else
            {
                //=== CERTIFICAT ETNIC ===========
                List<ClCertificat> ListClCertificat = new List<ClCertificat>(); //Liste d'objets certificats
                int intNbCertifEtnic = 0;

                // The search fills the list passed in and returns a count. The report then uses
                // both: the count for the summary line and the list for the detail lines.
                intNbCertifEtnic = MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEtnicServeurSielDB, ListClCertificat);

                //-- Reporting --
                strTexte = strTexte + "=== Certificat " + ClEcole.AttNomCertificatEtnicServeurSielDB + " ===" + "\r\n";
                strTexte = strTexte + "Ce certificat est présent " + intNbCertifEtnic.ToString() + " fois." + "\r\n\r\n";

                foreach (ClCertificat oCertif in ListClCertificat)
                {
                    strTexte = strTexte + " - Location : " + oCertif.AttStoreLocation.ToString() +
                        " - Store " + oCertif.AttStoreName.ToString() + " - TypeRech " + oCertif.AttTypeRechCertif.ToString() + 
                        " - Validité " + oCertif.AttDateDebutValidite.ToString() + "  au  " + oCertif.AttDateFinValidite.ToString() + "\r\n";
                }

                ///-- Validation certificat (date échue + extension) OU insert (si absent) --
                strInsertCertifEtnic = MngCertificats.ValiderCertificatEtnic(ListClCertificat);

                // For the Etnic certificate, the validation text and the install request are
                // handled separately. The install request is added only when no copy was found.
                if (strInsertCertifEtnic != "")
                {
                    strTexte = strTexte + strInsertCertifEtnic;
                }

                if (intNbCertifEtnic == 0) {
                    strTexte = strTexte + "Veuillez l'installer. \r\n";
                }
            }//=== FIN CERTIFICAT ETNIC ===========

            //=== CERTIFICAT ECOLE ===========
            if (string.IsNullOrEmpty(ClEcole.AttNomCertificatEcoleClientSielDB))
            {
                strTexte = strTexte + "Le nom du certificat lié à l'école n'a pas été introduit dans la DB (au niveau de la fiche Ecole).";
            }
            else
            {
                List<ClCertificat> ListClCertificatBis = new List<ClCertificat>(); //Liste d'objets certificats
                int intNbCertifEcole = 0;

                intNbCertifEcole = MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEcoleClientSielDB, ListClCertificatBis);

                //-- Reporting --
                strTexte = strTexte + "\r\n\r\n=== Certificat " + ClEcole.AttNomCertificatEcoleClientSielDB + " ===" + "\r\n";
                strTexte = strTexte + "Ce certificat est présent " + intNbCertifEcole.ToString() + " fois. " + "\r\n\r\n";

                foreach (ClCertificat oCertif in ListClCertificatBis)
                {
                    strTexte = strTexte + " - Location : " + oCertif.AttStoreLocation.ToString() +
                        " - Store " + oCertif.AttStoreName.ToString() + " - TypeRech " + oCertif.AttTypeRechCertif.ToString() +
                        " - Validité " + oCertif.AttDateDebutValidite.ToString() + "  au  " + oCertif.AttDateFinValidite.ToString() + "\r\n";
                }

                ///-- Validation certificat (date échue + extension) OU insert (si absent) --
                strInsertCertifEcole = MngCertificats.ValiderCertificatEcole(ListClCertificatBis);

                // For the school certificate, the validation text and the install request are
                // added together whenever either no copy was found or the validation returned
                // text.
                if (intNbCertifEcole == 0 || strInsertCertifEcole != "")
                {
                    strTexte = strTexte + strInsertCertifEcole + " Veuillez l'installer. \r\n";
                }
            }//=== FIN CERTIFICAT ECOLE ===========

            txtCertificat.Text = strTexte;
            // Setting an empty selection at position 0 puts the caret at the start, so the text is
            // not shown highlighted when the window opens.
            txtCertificat.Select(0, 0);

        }
    }
}
