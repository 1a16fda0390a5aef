using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace CylaNia
{
    /// <summary>
    /// Holds the single school record for the whole process. Values stay as last loaded by Charger
    /// or set by callers.
    /// </summary>
    static class ClEcole
    {
        /// <summary>Matricule de l'école</summary>
        private static string strMatricule;

        /// <summary>Matricule de l'école</summary>
        public static string AttMatricule
        {
            get { return strMatricule; }
            set { strMatricule = value; }
        }

        /// <summary>Le matricule retravaillé</summary>
        public static string AttMatriculeNettoye
        {
            get
            {
                string strMatriculeNettoye;
                strMatriculeNettoye = "";
                if (strMatricule != null)
                {
                    // Keeps only the ASCII digits, in order: "12.345/6" gives "123456". A null
                    // matricule gives an empty string.
                    foreach (Match item in Regex.Matches(strMatricule, @"[0-9]"))
                    {
                        strMatriculeNettoye += item.Value;
                    }
                }
                return strMatriculeNettoye;
            }
        }

        /// <summary>Matricule de l'école</summary>
        private static string strMatriculePrefixe;

        /// <summary>Matricule de l'école</summary>
        public static string AttMatriculePrefixe
        {
            get { return strMatriculePrefixe; }
            set { strMatriculePrefixe = value; }
        }

        /// <summary>Le PO Numéro de l'école</summary>
        private static string strPONumero;

        /// <summary>Le PO Numéro de l'école</summary>
        public static string AttPONumero
        {
            get { return strPONumero; }
            set { strPONumero = value; }
        }

        /// <summary>Le PO Intitulé de l'école</summary>
        private static string strPOIntitule;

        /// <summary>Le PO Intitulé de l'école</summary>
        public static string AttPOIntitule
        {
            get { return strPOIntitule; }
            set { strPOIntitule = value; }
        }

        /// <summary>Le région de l'école</summary>
        private static string strRegion;

        /// <summary>Le région de l'école</summary>
        public static string AttRegion
        {
            get { return strRegion; }
            set { strRegion = value; }
        }

        /// <summary>La dénomination de l'école</summary>
        private static string strDenomination01;

        /// <summary>La dénomination de l'école</summary>
        public static string AttDenomination01
        {
            get { return strDenomination01; }
            set { strDenomination01 = value; }
        }

        /// <summary>La dénomination de l'école</summary>
        private static string strDenomination02;

        /// <summary>La dénomination de l'école</summary>
        public static string AttDenomination02
        {
            get { return strDenomination02; }
            set { strDenomination02 = value; }
        }

        /// <summary>La dénomination de l'école</summary>
        private static string strDenomination03;

        /// <summary>La dénomination de l'école</summary>
        public static string AttDenomination03
        {
            get { return strDenomination03; }
            set { strDenomination03 = value; }
        }
        /// <summary>Le sigle de l'école</summary>
        private static string strSigle;

        /// <summary>Le sigle de l'école</summary>
        public static string AttSigle
        {
            get { return strSigle; }
            set { strSigle = value; }
        }

        /// <summary>Le type de cours de l'école</summary>
        private static string strCoursType;

        /// <summary>Le type de cours de l'école</summary>
        public static string AttCoursType
        {
            get { return strCoursType; }
            set { strCoursType = value; }
        }
        /// <summary>Le code FASE de l'école</summary>
        private static string strCodeFASE;
        /// <summary>Le code FASE de l'école</summary>
        public static string AttCodeFASE
        {
            get { return strCodeFASE; }
            set { strCodeFASE = value; }
        }

        /// <summary>Le code FASE de l'école au format numérique</summary>
        public static int AttCodeFASEFormatNumerique
        {
            get
            {
                // An empty or null code gives 0. Any other non-numeric text, or a value above
                // int.MaxValue, makes int.Parse throw.
                if (!String.IsNullOrEmpty(strCodeFASE))
                {
                    return int.Parse(strCodeFASE);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>Le nom du certificat qu'utilise l'école pour l'appel au serveur SIEL</summary>
        private static string strCertificatEcoleClientSiel;

        /// <summary>Le nom du certificat qu'utilise l'école pour l'appel au serveur SIEL</summary>
        public static string AttNomCertificatEcoleClientSielDB
        {
            get { return strCertificatEcoleClientSiel; }
            set { strCertificatEcoleClientSiel = value; }
        }
         
        /// <summary>Le nom du certificat du serveur qui sera appelé via SIEL</summary>
        private static string strCertificatEtnicServeurSiel;

        /// <summary>Le nom du certificat du serveur qui sera appelé via SIEL</summary>
        public static string AttNomCertificatEtnicServeurSielDB
        {
            get { return strCertificatEtnicServeurSiel; }
            set { strCertificatEtnicServeurSiel = value; }
        }

        /// <summary>Méthode de récupération des informations de l'école à partir de la database</summary>
        /// <returns>true si récupération réussie false si une exception est imprévue arrive</returns>
        public static bool Charger()
        {
            // Every row of the table overwrites the properties, so with several rows the last one
            // wins.
            string strSql = "SELECT * FROM [TA Ecole] ";
            using (OleDbConnection conn = new OleDbConnection(ClDB.AttConnection))
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand(strSql, conn);
                    // If the Jet provider cannot be loaded by the process, the open fails and is
                    // reported through the catch below.
                    conn.Open();
                    // Row counter: only exactly one row counts as success. With zero rows the
                    // properties keep their previous values.
                    int intTemp = 0;
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        // Boucler sur chaque enregistrement
                        while (reader.Read())
                        {
                            // A NULL column reads as DBNull, whose ToString gives an empty string.
                            // A missing column throws and ends in the catch.
                            AttMatricule = reader["Mat-Ec"].ToString();
                            AttMatriculePrefixe = reader["PréMat-Ec"].ToString();
                            AttPONumero = reader["PO-Ec"].ToString();
                            AttPOIntitule = reader["POIntitulé-Ec"].ToString();
                            AttRegion = reader["Région-Ec"].ToString();
                            AttDenomination01 = reader["Dénom1-Ec"].ToString();
                            AttDenomination02 = reader["Dénom2-Ec"].ToString();
                            AttDenomination03 = reader["Dénom3-Ec"].ToString();
                            AttSigle = reader["Sigle-Ec"].ToString();
                            AttCoursType = reader["TypCours-Ec"].ToString();
                            // Stored as text; it is parsed only when AttCodeFASEFormatNumerique is
                            // read.
                            AttCodeFASE = reader["CodeFASE"].ToString();
                            AttNomCertificatEcoleClientSielDB = reader["NomCertificatClientSiel"].ToString();
                            AttNomCertificatEtnicServeurSielDB = reader["NomCertificatServeurSiel"].ToString();
                            intTemp += 1;
                        }
                    }
                    // Close runs only on success; on an exception the using block still disposes
                    // the connection.
                    conn.Close();
                    // Two or more rows also return false, even though they have already
                    // overwritten the properties.
                    if (intTemp == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Connection, query and column errors all end here. GererErreur shows a dialog
                    // only when detail display is on, and logs under the id "DB 196".
                    ClDebug.GererErreur(ex, "DB 196", "ChargerEcole", "Prbl lors lecture d'un étudiant' avec la requête \"" + strSql + "\"");
                    return false;
                }
            }
        }
    }
}
