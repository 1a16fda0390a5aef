/*
 * Reads students from the [T Etudiants] table into ClEtudiant objects through OLE DB. It builds
 * one SELECT from optional filters and a sort choice. Errors are logged, and an empty or partial
 * list is returned rather than an exception.
 */
using System.Collections;
using System.Data;
using System;
using System.Data.OleDb;

namespace CylaNia
{
    class MngEtudiants
    {
        ClEtudiant[] tablEtudiant;
        internal ClEtudiant[] AttListEtudiant
        {
            get
            {
                return tablEtudiant;
            }
            set
            {
                tablEtudiant = value;
            }
        }

        /// <summary>
        /// Each flag adds one AND clause. Setting both RN flags keeps no rows, since one asks for
        /// [N°National] not null and the other for null.
        /// </summary>
        public ArrayList ListerEtudiant(string strTypeTri_in = ClLibelle.cstElevesTriAlphabétique, bool blnRetirerNonInscrits_in = false,
            bool blnRetirerAvecNoFWB_in = false, bool blnRetirerAvecNoRNBelge_in = false, bool blnRetirerSansNoRNBelge_in = false, string strFiltreNom_in = "")
        {
            ArrayList listEtudOut = new ArrayList();

            string strRequeteSQL = "";
            strRequeteSQL = strRequeteSQL + "SELECT *";
            strRequeteSQL = strRequeteSQL + " FROM [T Etudiants]";
            strRequeteSQL = strRequeteSQL + " WHERE [Id_Etud] is not null ";

            if (blnRetirerAvecNoFWB_in)
                strRequeteSQL = strRequeteSQL + " AND [T Etudiants].cfNum Is Null ";

            if (blnRetirerAvecNoRNBelge_in)
                strRequeteSQL = strRequeteSQL + " AND [N°National] is not null ";
            if (blnRetirerSansNoRNBelge_in)
                strRequeteSQL = strRequeteSQL + " AND [N°National] is null ";
            
            // Keeps only students that have at least one row in [T Inscription].
            if (blnRetirerNonInscrits_in)
                strRequeteSQL = strRequeteSQL + " AND [Id_Etud] IN (SELECT [T Inscription].Id_Etud from [T Inscription]) ";

            // The name filter uses the OLE DB positional placeholder, bound below to
            // strFiltreNom_in as given, so any LIKE wildcard must already be in the caller's
            // value.
            if (!string.IsNullOrEmpty(strFiltreNom_in))
                strRequeteSQL = strRequeteSQL + " AND ([NomEtud] LIKE ? ) ";

            // Alphabetical sort orders by IdxEtud then [PréEtud]; any other value, including
            // cstElevesTriNoEtudiant, orders by Id_Etud.
            if (strTypeTri_in == ClLibelle.cstElevesTriAlphabétique)
                strRequeteSQL = strRequeteSQL + " ORDER BY IdxEtud, [PréEtud] ";
            else if (strTypeTri_in == ClLibelle.cstElevesTriNoEtudiant)
                strRequeteSQL = strRequeteSQL + " ORDER BY Id_Etud ";
            else
                strRequeteSQL = strRequeteSQL + " ORDER BY Id_Etud ";

            DataTable dataTable = new DataTable();
            try
            {
                using (OleDbConnection connection = new OleDbConnection(ClDB.AttConnection))
                {
                    connection.Open();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(strRequeteSQL, connection))
                    {
                        // The parameter is added only when the placeholder was appended above, so
                        // the counts match; OLE DB binds by position, not by the @NomEtud name.
                        if (!string.IsNullOrEmpty(strFiltreNom_in))
                            adapter.SelectCommand.Parameters.AddWithValue("@NomEtud", strFiltreNom_in);
                        adapter.Fill(dataTable);
                    }
                    connection.Close();
                }
                foreach (DataRow row in dataTable.Rows)
                {
                    listEtudOut.Add(new ClEtudiant(row));
                }
                return listEtudOut;
            }
            catch (Exception ex)
            {
                // A failure before the loop returns an empty list, and a failure while building
                // ClEtudiant objects returns those built so far.
                ClDebug.GererErreur(ex, "DB 125", "ListerEtudiant", "Try-catch lors de la recherche d\'étudiant avec la requête \"" + strRequeteSQL + "\"", false);
                return listEtudOut;
            }
        }
    }
}
