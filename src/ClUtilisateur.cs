/*
 * Keeps the logged-in user in static fields that the whole process shares. Charger fills these
 * fields from the user table in the database. VerifierMotDePasse then compares the stored password
 * value with a value it computes from the login and the typed password, so Charger must succeed
 * before that check means anything.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CylaNia
{
    static class ClUtilisateur
    {
        private static int intId;
        private static string strNom;
        private static string strMail;
        private static DateTime dtmDiagnosticDate;
        private static string strPseudo;
        private static string strSMTP_Server;
        private static string strSMTP_Port;
        private static bool blnEID_Impression;
        private static bool blnEID_SauvegardePDF;
        private static string strPassword;

        //=== Propriétés ===
        public static int AttId { get { return intId; } set { intId = value; } }
        public static string AttNom { get { return strNom; } set { strNom = value; } }
        public static DateTime AttDiagnosticDate { get { return dtmDiagnosticDate; } set { dtmDiagnosticDate = value; } }
        public static string AttMail { get { return strMail; } set { strMail = value; } }        
        public static string AttPseudo { get { return strPseudo; } set { strPseudo = value; } }
        public static string AttSMTP_Server { get { return strSMTP_Server; } set { strSMTP_Server = value; } }
        public static string AttSMTP_Port { get { return strSMTP_Port; } set { strSMTP_Port = value; } }
        public static bool AttEID_Impression { get { return blnEID_Impression; } set { blnEID_Impression = value; } }
        public static bool AttEID_SauvegardePDF { get { return blnEID_SauvegardePDF; } set { blnEID_SauvegardePDF = value; } }
        public static string AttPassword { get { return strPassword; } set { strPassword = value; } }

        /// <summary>
        /// Looks the user up by either name or pseudo. Returns true if at least one row matched. If
        /// several rows match, each row overwrites the fields, so the last row read wins. If no row
        /// matches, the fields keep their earlier values and the method returns false. A database
        /// error is reported and also returns false.
        /// </summary>
        public static bool Charger(string strNomOuPseudo_in)
        {
            // -- On va chercher l'utilisateur à l'aide de son nom ou de son pseudo --
            string strSQL = "SELECT * FROM [TA Utilisateurs] WHERE UtilisateurNom = ? OR UtilisateurPseudo = ?";

            using (OleDbConnection conn = new OleDbConnection(ClDB.AttConnection))
            {
                try
                {
                    OleDbCommand command = new OleDbCommand(strSQL, conn);
                    // OleDb binds the ? markers by position, not by name, so these two
                    // AddWithValue calls must stay in the same order as the markers. A null input
                    // is searched as "".
                    command.Parameters.AddWithValue("@Nom", strNomOuPseudo_in ?? "");
                    command.Parameters.AddWithValue("@Pseudo", strNomOuPseudo_in ?? "");
                    conn.Open();
                    int intNbLignesTrouvées = 0;
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        // === Récupérer les infos de l'utilisateur ===
                        while (reader.Read())
                        {
                            AttId = (int)reader["UtilisateurId"];
                            AttNom = reader["UtilisateurNom"].ToString();
                            if (reader["UtilisateurDiagnosticDate"].ToString() != null)
                             {
                                // TryParse writes directly into the backing field. If the text is
                                // not a valid date, the field becomes DateTime.MinValue instead of
                                // keeping its old value.
                                DateTime.TryParse(reader["UtilisateurDiagnosticDate"].ToString(), out dtmDiagnosticDate);
                                AttDiagnosticDate = dtmDiagnosticDate;
                            }
                            AttMail = reader["UtilisateurMail"].ToString();
                            AttPseudo = reader["UtilisateurPseudo"].ToString();
                            AttSMTP_Server = reader["UtilisateurSMTP_Server"].ToString();
                            AttSMTP_Port = reader["UtilisateurSMTP_Port"].ToString();
                            AttPassword = reader["UtilisateurPassword"].ToString();

                            intNbLignesTrouvées++;
                        }
                        
                    }
                    conn.Close();

                    // Rows are counted inside the read loop because the reader gives no total
                    // count before it is read.
                    if (intNbLignesTrouvées > 0) { return true; } else { return false; }
                }
                catch (Exception exp)
                {
                    ClDebug.GererErreur(exp, "DB 150", "ChargerUtilisateur", "Problème lors chargement d'un utilisateur avec la \"" + strSQL + "\"", false, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// Compares the password value loaded by Charger with the value computed from the given
        /// login and password.
        /// </summary>
        public static bool VerifierMotDePasse(string strMatriculeNettoye_in, string strMotDePasse_in)
        {
            if (AttPassword == CrypterMotDePasse(strMatriculeNettoye_in, strMotDePasse_in))
            { return true; } else { return false; }
        }

        /// <summary>
        /// Builds a numeric string from the login joined to the password. Each character code is
        /// weighted by a table of 50 integers, the weighted values are summed, and the sum is
        /// scaled by 3.14 until it reaches the int range limit.
        /// </summary>
        private static string CrypterMotDePasse(string strMatriculeNettoye_in, string strMotDePasse_in)
        {
            // Matricule = login
            string strTexte = strMatriculeNettoye_in + strMotDePasse_in;

            //en position i de ce tableau, il y a la valeur du i ème élément de la liste
            int[] tblnTableauAscii = new int[51];
            // The trailing comma after the last value matters: the parse loop finds each number by
            // the next comma, so the 50th value needs one after it too.
            string strValeurs = "127, 58, 36, 74, 12, 45, 12,  3, 63, 51," +
                                 "89, 68, 42, 43,124, 32,159,201,255, 48," +
                                 "68, 66, 55, 44, 33, 22, 11, 77, 88, 99," +
                                  "1,  2,  3,  4,  5,  6,  7,  8,  9, 10," +
                                 "10, 22, 34, 46, 58, 60, 72, 84, 96,108,";

            int intI = 0;
            int intPos = 0;

            // The values fill slots 1 to 50. Slot 0 of the 51-slot array is never used, so
            // intPosTableau below can count from 1.
            for (intI = 1; intI <= 50; intI++)
            {
                intPos = strValeurs.IndexOf(",");
                tblnTableauAscii[intI] = int.Parse(strValeurs.Substring(0, intPos).Trim());
                strValeurs = strValeurs.Substring(intPos + 1); //this puts you at the beginning of the next list of characters
            }

            long lonTotalASCII = 0;
            for (int intJ = 1; intJ <= strTexte.Length; intJ++)
            {
                // Character positions wrap around the 50-entry table: the 1st and the 51st
                // characters both use slot 1. Each term is code × weight + weight, that is (code +
                // 1) × weight.
                int intPosTableau = (intJ - 1) % 50 + 1; // au-delà de 50 caractères, on reprend le tableau au début
                long lonResultatIntermediaire = ((long)(strTexte[intJ - 1])) * (long)tblnTableauAscii[intPosTableau] + tblnTableauAscii[intPosTableau];
                lonTotalASCII = lonTotalASCII + lonResultatIntermediaire;
            }

            // The loop multiplies by 3.14 while the next product would still stay below
            // 2147483647, and truncates to a long each time. Starting from 100000000, it becomes
            // 314000000, then 985960000, and then stops, because 985960000 × 3.14 would pass the
            // limit. A total of 0, from empty input, is kept and returned as "0".
            for (; lonTotalASCII != 0 && (double)lonTotalASCII * 3.14D < 2147483647D; lonTotalASCII = (long)((double)lonTotalASCII * 3.14D))
            {
            }
            return lonTotalASCII.ToString(); 
        }


    }
}
