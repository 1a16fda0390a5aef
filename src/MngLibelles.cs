/*
 * Keeps shared static key/value lists that are filled from the database and feed combo boxes.
 * CompleterDicoAPartirDB loads one dictionary from a query, and CompleterCombo copies a
 * dictionary's keys into a combo box.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CylaNia
{
    static class MngLibelles
    {
        // Listes pour les comboboxs
        public static Dictionary<string, string> dicoAnneeDispo = new Dictionary<string, string>();
        public static Dictionary<string, string> dicoEcoleDispo = new Dictionary<string, string>();
        public static Dictionary<string, string> dicoCommuneAPartirCPNom = new Dictionary<string, string>();
        public static Dictionary<string, string> dicoCommuneAPartirCodeTalnorex = new Dictionary<string, string>();
        public static Dictionary<string, string> dicoPaysCodeNiss = new Dictionary<string, string>();
        public static Dictionary<string, string> dicoPaysLibelle = new Dictionary<string, string>();
        public static Dictionary<string, string> dicoCommunePays = new Dictionary<string, string>();

        /// <summary>
        /// Appends keys in the dictionary's enumeration order without clearing the combo, so a
        /// second call lists every key twice; the values are not shown.
        /// </summary>
        public static void CompleterCombo(ref ComboBox cboComboACompleter_in, Dictionary<string, string> dicoDBDispo)
        {
            foreach (string key in dicoDBDispo.Keys)
            {
                cboComboACompleter_in.Items.Add(key);
            }
        }
        /// <summary>
        /// The query must return columns named KeyLibelle and ValueLibelle. Rows are added to the
        /// given dictionary, which is not cleared first.
        /// </summary>
        public static bool CompleterDicoAPartirDB(string strRequeteSQL_in, Dictionary<string, string> dicoARemplir_in)
        {
            DataTable dataTable = new DataTable();
            try
            {
                using (OleDbConnection connection = new OleDbConnection(ClDB.AttConnection))
                {
                    connection.Open();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(strRequeteSQL_in, connection))
                    {
                        adapter.Fill(dataTable);
                    }
                    connection.Close();
                }
                foreach (DataRow row in dataTable.Rows)
                {
                    // Dictionary.Add throws on a repeated key. A duplicate in the query or from an
                    // earlier load therefore lands in the catch and returns false, keeping the
                    // rows added before it.
                    dicoARemplir_in.Add(row["KeyLibelle"].ToString(), row["ValueLibelle"].ToString());
                }
                return true;
            }
            catch (Exception ex)
            {
                ClDebug.GererErreur(ex, "DB 201", "CompleterDico", "Try-catch lors de la recherche de codes, de libellés \"" + strRequeteSQL_in + "\"", true);
                return false;
            }
        }
    }
}
