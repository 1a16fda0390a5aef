/*
 * Holds the current database path and derives the rest from it: its file and folder parts, Jet OLE
 * DB connection strings for this file and for the files of the previous and next year, and a start
 * and end year read from two digits in the file name. All members read the shared AttPathEtNomDB,
 * so it must be set before they are used; while it is empty, the name parts and years return "".
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;

namespace CylaNia
{
    static class ClDB
    {
        /// <summary>La database et path</summary>
        public static string AttPathEtNomDB = "";
        /// <summary>Le nom de la database</summary>
        public static string AttPathDB
        {
            get
            {
                // Path.GetFileName returns only the file name with its extension, despite this
                // property's name.
                if (AttPathEtNomDB != "")
                {
                    return Path.GetFileName(AttPathEtNomDB);
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>Le path de la database</summary>
        public static string AttNomDB
        {
            get
            {
                if (AttPathEtNomDB != "")
                {
                    // Path.GetDirectoryName returns the folder part, despite this property's name.
                    return Path.GetDirectoryName(AttPathEtNomDB);
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>La chaine de connection</summary>
        static public string AttConnection
        {
            // With an empty path this still returns the provider prefix followed by an empty Data
            // Source.
            get
            { return (cstConnectionDansPath + AttPathEtNomDB); }
        }

        /// <summary>La chaine de connection pour l'année inférieure sur base du path de la db </summary>
        static public string AttConnectionAnneeInferieure
        {
            get
            {
                clFichier clFich;
                // The folder argument is empty because AttPathEtNomDB already holds the full path.
                clFich = new clFichier("", AttPathEtNomDB);
                // The connection string is built from attNomFichier as it reads after
                // ModifierAnneeFichierDB(-1).
                clFich.ModifierAnneeFichierDB(-1);
                return (cstConnectionDansPath + clFich.attNomFichier);
            }
        }

        /// <summary>La chaine de connection pour l'année supérieure sur base du path de la db </summary>
        static public string AttConnectionAnneeSuperieure
        {
            get
            {
                clFichier clFich;
                clFich = new clFichier("", AttPathEtNomDB);
                clFich.ModifierAnneeFichierDB(1);
                return (cstConnectionDansPath + clFich.attNomFichier);
            }
        }

        /// <summary>L'année de début de la db sur base de son nom</summary>
        static public string AttAnneeDebutDB
        {
            get
            {
                Regex reg;
                reg = new Regex(@"^\d+$");
                // At least 12 characters are required, which keeps the Substring below in range;
                // shorter paths give "".
                if (AttPathEtNomDB.Length >= 12)
                {
                    string strAnnee;
                    // Takes the two characters that start ten from the end, e.g. a path ending in
                    // "2324ab.mdb" gives "23".
                    strAnnee = AttPathEtNomDB.Substring(AttPathEtNomDB.Length - 10, 2);
                    // Both characters must be digits, otherwise the year is "".
                    if (reg.IsMatch(strAnnee))
                    {
                        int intAnnee;
                        intAnnee = int.Parse(strAnnee);
                        // "23" becomes "2023"; ToString("00") keeps a leading zero, so "05" gives
                        // "2005".
                        return "20" + intAnnee.ToString("00");
                    }
                    else
                    { return ""; }
                }
                else
                { return ""; }
            }
        }

        static public string AttAnneeFinDB
        {
            get
            {
                Regex reg;
                reg = new Regex(@"^\d+$");
                if (AttPathEtNomDB.Length >= 12)
                {
                    string strAnnee;
                    strAnnee = AttPathEtNomDB.Substring(AttPathEtNomDB.Length - 10, 2);
                    if (reg.IsMatch(strAnnee))
                    {
                        int intAnnee;
                        intAnnee = int.Parse(strAnnee);
                        // The end year is the start year plus one, e.g. "23" gives "2024"; "99"
                        // gives 100 and so "20100".
                        intAnnee += 1;
                        return "20" + intAnnee.ToString("00");
                    }
                    else
                    { return ""; }
                }
                else
                { return ""; }
            }
        }

        /// <summary>string de connexion</summary>
        const string cstConnectionDansPath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
    }
}
