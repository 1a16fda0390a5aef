/*
 * Writes text log files into two folders. Each folder is read once from the LOG section of
 * CylaNia.ini, or else built from the database file's folder. The path is cached in a static
 * field, and the folder is created when it is missing. Callers only use the two append methods:
 * SIEL lines go to one file per day, and RNBis lines go to one file per minute.
 */
using System;
using System.IO;

namespace CylaNia
{
    internal class ClLog
    {
        private const string cstReperLogSIEL = "LogSIEL";
        private const string cstReperLogRNbis = "LogSIEL";

        private static string strPathLogSiel = "";
        private static string strPathLogRNBis = "";

        /// <summary>
        /// The path is resolved only while the cache is empty, so a later change to the INI file
        /// has no effect for the rest of the run. The existence check and the folder creation still
        /// run on every read. If creation fails, the error is reported and "" is returned.
        /// </summary>
        public static string AttPathLogSiel
        {
            get
            {
                if (string.IsNullOrEmpty(strPathLogSiel))
                {
                    string strPath = clFichier.LectureValeurParamIni("CylaNia.ini", "[LOG]", "SIEL");
                    if (!string.IsNullOrEmpty(strPath))
                    { strPathLogSiel = strPath; }
                    else { strPathLogSiel = Path.GetDirectoryName(ClDB.AttPathEtNomDB) + "\\" + cstReperLogSIEL; }
                }

                try
                {
                    string strRepertoireLog = strPathLogSiel;
                    if (!Directory.Exists(strRepertoireLog)) { Directory.CreateDirectory(strRepertoireLog); }
                    return strRepertoireLog;
                }
                catch (Exception ex)
                {
                    ClDebug.GererErreur(ex, "LOG 075", "SauverLog SIEL", "Problème avec le répertoire Log SIEL" + false.ToString(), false, true);
                    return"";
                }
            }
        }
        /// <summary>
        /// Follows the same caching and folder-creation steps as AttPathLogSiel, but reads the
        /// RNBis key and uses its own cache field.
        /// </summary>
        public static string AttPathLogRNbis
        {
            get
            {
                if (string.IsNullOrEmpty(strPathLogRNBis))
                {
                    string strPath = clFichier.LectureValeurParamIni("CylaNia.ini", "[LOG]", "RNBis");
                    if (!string.IsNullOrEmpty(strPath))
                    { strPathLogRNBis = strPath; }
                    else { strPathLogRNBis = Path.GetDirectoryName(ClDB.AttPathEtNomDB) + "\\" + cstReperLogRNbis; }
                }
                try
                {
                    if (!Directory.Exists(strPathLogRNBis)) { Directory.CreateDirectory(strPathLogRNBis); }
                    return strPathLogRNBis;
                }
                catch (Exception ex)
                {
                    ClDebug.GererErreur(ex, "LOG 119", "SauverLogRNBis", "Problème avec le répertoire Log RNBis" + false.ToString(), false, true);
                    return"";
                }
            }
        }


        /// <summary>
        /// All lines written on one calendar day go to the same file, for example 2024-03-05.log,
        /// and File.AppendAllText creates the file on the first write.
        /// </summary>
        public static void AjouterLigneAuLogSIEL(string RequestId, string strLigneTypeLog, string strDetailLigneAAjouter = "")
        {
            // On ajoute une ligne dans le fichier de log de la journée ; s'il n'existe pas, on le crée
            string strFichier = DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            // If the folder property returned "", Path.Combine gives just the file name, so the
            // log lands in the process's current directory.
            string strNomCompletFichier = Path.Combine(AttPathLogSiel, strFichier);

            try
            {
                // The fields are separated by tab-dash-tab. The time format puts seconds and
                // milliseconds together with no separator, so 14:07:09.123 is written as "14:07
                // 09123". The user name comes from the static user state and is empty until a user
                // is loaded.
                File.AppendAllText(strNomCompletFichier, RequestId + "\t-\t" + DateTime.Now.ToString("yyyy-MM-dd HH:mm ssfff") + "\t-\t" +
                    ClUtilisateur.AttNom + "\t-\t" + strLigneTypeLog + "\t-\t" + strDetailLigneAAjouter + Environment.NewLine);
            }
            catch (Exception ex)
            {
                ClDebug.GererErreur(ex, "LOG 068", "SauverLog", "Problème avec la svg du log " + strNomCompletFichier, false, false);
            }
        }
        /// <summary>
        /// The file name includes the hour and minute, so calls made in different minutes write to
        /// separate files. The line is written exactly as passed, with no time or user prefix.
        /// </summary>
        public static void AjouterLigneAuLogRNBis(string strDetail_in)
        {
            // On ajoute une ligne dans le fichier de log ; s'il n'existe pas, on le crée
            string strFichier = DateTime.Now.ToString("yyyy-MM-dd-HH-mm") + "-RNBis.log";
            string strNomCompletFichier = Path.Combine(AttPathLogRNbis, strFichier);

            try
            {
              File.AppendAllText(strNomCompletFichier, strDetail_in + Environment.NewLine);
            }
            catch (Exception ex)
            {
                ClDebug.GererErreur(ex, "LOG 167", "SauverLog", "Problème avec la svg du log RN Bis " + strFichier, false, false);
            }
        }
    }
}
