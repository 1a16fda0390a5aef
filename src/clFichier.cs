/*
 * Wraps a file name with its folder, and offers static readers for .ini-style files and a web
 * check for a file's presence. The .ini readers scan the file line by line and skip blank lines
 * and lines starting with ';' or '#'. They switch a section flag at each bracketed header and act
 * only while the requested section is active. A missing file gives an empty result, and read
 * errors are logged through ClDebug before an empty result is returned. ModifierAnneeFichierDB
 * rewrites the school-year digits at the end of a database file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;


namespace CylaNia
{
    class clFichier
    {
        string strPathFichier, strNomFichier;

        public String attPathFichier
        {
            get
            {
                return strPathFichier;
            }
            set
            {
                strPathFichier = value;
            }
        }

        public String attNomFichier
        {
            get
            {
                return strNomFichier;
            }
            set
            {
                strNomFichier = value;
            }
        }

        /// <summary>
        /// Joins folder and name with exactly one backslash between them. The folder must be
        /// non-empty, because its last character is read directly.
        /// </summary>
        public String attPathEtNomFichier
        {
            get
            {
                if (strPathFichier[strPathFichier.Length-1]=='\\')
                {
                    return strPathFichier + strNomFichier;
                }
                else
                {
                    return strPathFichier +"\\" + strNomFichier;
                }                               
            }
        }


        public clFichier(string inPathFichier = "", string inNomFichier = "")
        {
            attPathFichier = inPathFichier;
            attNomFichier = inNomFichier;
        }

        /// <summary>
        /// Checks only the name, not the combined path, so a relative name resolves against the
        /// process's current directory. The .ini readers rely on this by passing the whole path as
        /// the name.
        /// </summary>
        public bool VerifierPresenceFichier()
        {
            return File.Exists(attNomFichier);
        }


        /// <summary>
        /// Shifts by intNbreAnnees_in the two-digit year that starts ten characters from the end.
        /// With "Ecole232024.mdb" and 1, the prefix "Ecole" is kept, 23 becomes 24, and the tail
        /// becomes "20" + 25 + ".mdb", giving "Ecole242025.mdb". Names under 12 characters, or with
        /// no digit in those two characters, return false and stay unchanged.
        /// </summary>
        public bool ModifierAnneeFichierDB(int intNbreAnnees_in)
        {
            string strNomModifie;
            Regex rx = new Regex(@"\d+");

            strNomModifie = "";
            if (attNomFichier.Length>=12)
            {
                // La longueur du chemin suffit pour voir si le nom du fichier contient un nom d'une année scolaire ou non
                String strAMinus1EtA;
                strAMinus1EtA = attNomFichier.Substring(attNomFichier.Length - 10, 2);
                if (rx.IsMatch(strAMinus1EtA))
                {
                    // Les deux derniers caractéres du chemin sont numériques
                    int intA2M1, intAMinus1, intA;
                    intA2M1 = int.Parse(strAMinus1EtA);
                    intAMinus1 = intA2M1 + intNbreAnnees_in;
                    intA = intA2M1 + intNbreAnnees_in + 1;
                    strNomModifie = attNomFichier.Substring(0,attNomFichier.Length-10);
                    strNomModifie += intAMinus1.ToString();
                    strNomModifie = strNomModifie + "20" + intA + ".mdb";
                    attNomFichier = strNomModifie;
                    return true;
                }
                else
                {
                    return false;
                }                
            }
            else
            {
                return false;
            }
        }

        /*
         * ----------------------------------------------------------
         * Gérer les .ini
         * -----------------------------------------------------------
         */

        /// <summary>
        /// Complète le dictionnaire dirDictionnaire_out
        /// avec la section demandée (strSection_in, typiquement "[DB]" ou "[Dossier]" du fichier .ini)
        /// </summary>
        /// <param name="strPath_in"></param>
        /// <param name="strSection_in"></param>
        /// <param name="dirDictionnaire_out"></param>
        /// <returns></returns>
        public static int LectureFichierIni(string strPath_in, string strSection_in, ref Dictionary<string, string> dirDictionnaire_out)
        {
            // Returns the number of pairs added. The section is compared including its brackets
            // and case, for example "[DB]".
            bool blnSectionTrouvee = false;
            int intNbreRecordsLus = 0;
            clFichier fichierConstantes = new clFichier(Environment.CurrentDirectory, strPath_in);
            try
            {
                if (!fichierConstantes.VerifierPresenceFichier())
                {
                    return 0;
                }
                // ReadLines reads lazily, so the file stays open until the loop ends or an
                // exception leaves it.
                foreach (string ligne in File.ReadLines(strPath_in))
                {
                    string pasBlanc = ligne.Trim();

                    if (string.IsNullOrEmpty(pasBlanc) || pasBlanc.StartsWith(";") || pasBlanc.StartsWith("#"))
                        continue; // Ignorer les lignes vides ou les commentaires

                    // Any new header ends the previous section, so pairs from other sections are
                    // ignored, even when they come after the requested one.
                    if (pasBlanc.StartsWith("[") && pasBlanc.EndsWith("]"))
                    {
                        // Détecter une section
                        blnSectionTrouvee = (pasBlanc == strSection_in);
                        continue;
                    }

                    if (blnSectionTrouvee && pasBlanc.Contains("="))
                    {
                        // Splits only at the first '=', so "Conn=a=b" stores key "Conn" with value
                        // "a=b".
                        string[] parts = pasBlanc.Split(new[] { '=' }, 2);
                        // A key already in the dictionary makes Add throw. The catch logs it and
                        // returns 0, while the pairs added before stay in the caller's dictionary.
                        dirDictionnaire_out.Add(parts[0].Trim(), parts[1].Trim());
                        intNbreRecordsLus++;
                        continue;
                    }

                }
                return intNbreRecordsLus;
            }
            catch (Exception exep)
            {
                ClDebug.GererErreur(exep, "ini 119"
                                                        , "CompleterDico"
                                                        , "Erreur dans la lecture du fichier .ini ."
                                                        , true, true);
                return 0;
            }
        }

        /// <summary>
        /// Recherche de la présence d'un paramètre dans une section
        /// </summary>
        /// <param name="strPath_in"></param>
        /// <param name="strSection_in"></param>
        /// <param name="strParam_in"></param>
        /// <returns></returns>
        public static bool LecturePresenceParamIni(string strPath_in, string strSection_in, string strParam_in) 
        {
            // A parameter counts as present only when a whole trimmed line inside the section
            // equals strParam_in. So "Debug" matches a line "Debug" but not "Debug=1".
            bool blnSectionTrouvee = false;
            bool blnTrouveParam = false;
            clFichier fichierConstantes = new clFichier(Environment.CurrentDirectory, strPath_in);
            try
            {
                if (!fichierConstantes.VerifierPresenceFichier())
                {
                    return blnTrouveParam;
                }
                foreach (string ligne in File.ReadLines(strPath_in))
                {
                    string pasBlanc = ligne.Trim();

                    if (string.IsNullOrEmpty(pasBlanc) || pasBlanc.StartsWith(";") || pasBlanc.StartsWith("#"))
                        continue; // Ignorer les lignes vides ou les commentaires

                    if (pasBlanc.StartsWith("[") && pasBlanc.EndsWith("]"))
                    {
                        // Détecter une section
                        blnSectionTrouvee = (pasBlanc == strSection_in);
                        continue;
                    }

                    // The scan goes on to the end of the file even after a match; a later matching
                    // line changes nothing.
                    if (blnSectionTrouvee && pasBlanc==strParam_in)
                    {
                        blnTrouveParam = true;
                    }

                }
                return blnTrouveParam;
            }
            catch (Exception exep)
            {
                ClDebug.GererErreur(exep, "ini 249"
                                                        , "RecherchePresenceParam"
                                                        , "Erreur dans la lecture du fichier .ini ."
                                                        , true, true);
                return blnTrouveParam;
            }
        }


        /// <summary>
        /// Recherche la valeur d'un paramètre dans une section
        /// </summary>
        /// <param name="strPath_in"></param>
        /// <param name="strSection_in"></param>
        /// <param name="strParam_in"></param>
        /// <returns></returns>
        public static string LectureValeurParamIni(string strPath_in, string strSection_in, string strParam_in)
        {
            // Returns the trimmed value of the first line in the section whose key equals
            // strParam_in, or "" when the file, the section or the key is missing.
            bool blnSectionTrouvee = false;
            clFichier fichierConstantes = new clFichier(Environment.CurrentDirectory, strPath_in);

            try
            {

                if (!fichierConstantes.VerifierPresenceFichier())
                {
                    return "";
                }
                foreach (string ligne in File.ReadLines(strPath_in))
                {
                    string pasBlanc = ligne.Trim();

                    if (string.IsNullOrEmpty(pasBlanc) || pasBlanc.StartsWith(";") || pasBlanc.StartsWith("#"))
                    {    continue; // Ignorer les lignes vides ou les commentaires
                    }

                    if (pasBlanc.StartsWith("[") && pasBlanc.EndsWith("]"))
                    {
                        // Détecter une section
                        blnSectionTrouvee = (pasBlanc == strSection_in);
                        continue;
                    }

                    if (blnSectionTrouvee) 
                    {
                        string[] parts = pasBlanc.Split(new[] { '=' }, 2);
                        if (parts[0].Trim() == strParam_in)
                        {
                            return parts[1].Trim();
                        }
                    }

                }
                return "";
            }
            catch (Exception exep)
            {
                ClDebug.GererErreur(exep,"ini 314"
                                                        , "RechercheParam"
                                                        , "Erreur dans la lecture du fichier .ini ."
                                                        , true, true);
                return "";
            }
        }

        /// <summary>
        /// Vérifie si un pdf est déjà renseigné en return
        /// </summary>
        /// <param name="strUrl_in"></param>
        /// <returns></returns>
        public static bool CheckSIPdfSurLeWeb(string strUrl_in)
        {

            try
            {

                // A HEAD request asks for headers only, so the PDF body is not downloaded. Only
                // status 200 counts. GetResponse throws WebException for error statuses such as
                // 404 and for network failures, which become false. Other exceptions, such as a
                // malformed URL rejected by WebRequest.Create, reach the caller.
                var request = (HttpWebRequest)WebRequest.Create(strUrl_in);
                request.Method = "HEAD";
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
