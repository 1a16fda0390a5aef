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
            if (ClDebug.AttSignaleModeDebug && ClDebug.AttSignaleDemarrageRapideDebug)
            {
                bool blnErreurChargementCertif = false;

                MngLibelles.dicoAnneeDispo = new Dictionary<string, string>();
                MngLibelles.dicoEcoleDispo = new Dictionary<string, string>();

                MngLibelles.dicoAnneeDispo.Add(key: "2023-2024", value: "/ec232024.mdb");
                MngLibelles.dicoAnneeDispo.Add(key: "2024-2025", value: "/ec242025.mdb");

                clFichier clFichier = new clFichier(inNPathFichier: Environment.CurrentDirectory
                                       , inNomFichier: "CylaNia.ini");

                ClDB.AttPathEtNomDB = Settings.Default.DBDeveloppement;

                ClEcole.Charger();
                List<ClCertificat> lstCertificatsTrouves = new List<ClCertificat>();
                int intNoCertouves1 = MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEtnicServeurSielDB
                                                                            , lstCertificatsTrouves
                                                                            );
                if (intNoCertouves1 == 0)
                {
                    blnErreurChargementCertif = true;
                }
                else
                {
                    MngCertificats.AttCertificatEtnic = lstCertificatsTrouves[0];
                }


                List<ClCertificat> lstCertificatsTrouves2 = new List<ClCertificat>();
                int intNoCertouves2 = MngCertificats.RechercherCertificats(ClEcole.AttNomCertificatEcoleClientSielDB
                                                                           , lstCertificatsTrouves2
                                                                           );
                if (intNoCertouves2 == 0)
                {
                    blnErreurChargementCertif = true;
                }
                else
                {
                    MngCertificats.AttCertificatEcole = lstCertificatsTrouves2[0];
                }
                if (blnErreurChargementCertif)
                {
                    string strMessage2 = "Mq certificat";
                    ClMessage.AfficherMessageOKInformatif(strMsg_in: strMessage2
                                                         , inAMettreDansLog: false);
                }

                ClUtilisateur.Charger(Settings.Default.UserDeveloppement);

                Application.Run(new frmMain());

                return;
            }

            Application.Run(new frmLogin());
        }
    }
}
