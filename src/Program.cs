/*
 * Starts the Windows Forms application, normally on the login form. When both ClDebug flags are
 * set it skips login: it registers two school years, creates an empty school dictionary, points
 * the database at the development path and loads the school. It then takes the first matching
 * server and school certificates, loads the development user and opens the main form directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CylaNia.Properties;

namespace CylaNia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The fast start needs both flags true; otherwise only frmLogin runs.
            if (ClDebug.AttSignaleModeDebug && ClDebug.AttSignaleDemarrageRapideDebug)
            {
                bool blnErreurChargementCertif = false;

                MngLibelles.dicoAnneeDispo = new Dictionary<string, string>();
                MngLibelles.dicoEcoleDispo = new Dictionary<string, string>();

                // Each school year key maps to a .mdb file name.
                MngLibelles.dicoAnneeDispo.Add(key: "2023-2024", value: "/ec232024.mdb");
                MngLibelles.dicoAnneeDispo.Add(key: "2024-2025", value: "/ec242025.mdb");

                ClDB.AttPathEtNomDB = Settings.Default.DBDeveloppement;

                ClEcole.Charger();
                List<ClCertificat> listeCertificatEtnic = new List<ClCertificat>();
                // The certificate names are read from the school record, so ClEcole.Charger must
                // run first.
                int intNbCertifEtnic = MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEtnicServeurSielDB
                                                                            , listeCertificatEtnic
                                                                            );
                if (intNbCertifEtnic == 0)
                {
                    blnErreurChargementCertif = true;
                }
                else
                {
                    // When several certificates match, the first one found is used.
                    MngCertificats.AttCertificatEtnic = listeCertificatEtnic[0];
                }


                List<ClCertificat> listeCertificatEcole = new List<ClCertificat>();
                int intNbCertifEcole = MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEcoleClientSielDB
                                                                           , listeCertificatEcole
                                                                           );
                if (intNbCertifEcole == 0)
                {
                    blnErreurChargementCertif = true;
                }
                else
                {
                    MngCertificats.AttCertificatEcole = listeCertificatEcole[0];
                }
                // One flag covers both searches, so a single message is shown whether one or both
                // certificates are missing, and startup continues to frmMain anyway.
                if (blnErreurChargementCertif)
                {
                    ClMessage.AfficherMessageOKInformatif(strMsg_in: "Mq certificat"
                                                         , inAMettreDansLog: false);
                }

                ClUtilisateur.Charger(Settings.Default.UserDeveloppement);

                Application.Run(new frmMain());

                // Returns once the main form closes, so the login form is not shown afterwards.
                return;
            }

            Application.Run(new frmLogin());
        }
    }
}
