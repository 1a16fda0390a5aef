// STAND-IN : remplace System.Data.OleDb et le moteur Jet (Microsoft.Jet.OLEDB.4.0), que Mono n'implémente pas
// et qu'on ne peut avoir sous Linux. Compilé dans CylaNia (voir src/CylaNia.csproj et le README).
// Il ouvre le fichier nommé par "Data Source=" de la chaîne Jet comme une base SQLite (Mono.Data.Sqlite)
// et fait la part de Jet : paramètres "?" liés par position, concaténation "&", entiers rendus en Int32.
// Seuls les membres qu'appelle CylaNia sont là.
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection : IDisposable
    {
        private readonly string strFichier = "";
        internal readonly SqliteConnection AttSqlite;

        public OleDbConnection(string strConnection_in)
        {
            foreach (string strPartie in strConnection_in.Split(';'))
            {
                if (strPartie.Trim().StartsWith("Data Source=", StringComparison.OrdinalIgnoreCase))
                    strFichier = strPartie.Trim().Substring("Data Source=".Length);
            }
            AttSqlite = new SqliteConnection("Data Source=" + strFichier);
        }

        public void Open()
        {
            // Comme Jet : un fichier absent est une erreur (SQLite, lui, le créerait)
            if (!File.Exists(strFichier))
                throw new FileNotFoundException("Could not find file '" + strFichier + "'.", strFichier);
            AttSqlite.Open();
        }

        public void Close() { AttSqlite.Close(); }

        public void Dispose() { AttSqlite.Dispose(); }
    }

    internal class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand AttSqlite;
        public OleDbParameterCollection Parameters { get; }

        public OleDbCommand(string strSQL_in, OleDbConnection conn_in)
        {
            AttSqlite = new SqliteCommand(TraduireSQL(strSQL_in), conn_in.AttSqlite);
            Parameters = new OleDbParameterCollection(AttSqlite);
        }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(AttSqlite.ExecuteReader()); }

        public int ExecuteNonQuery() { return AttSqlite.ExecuteNonQuery(); }

        public void Dispose() { AttSqlite.Dispose(); }

        /// <summary>Jet concatène avec "&", SQLite avec "||" (hors des chaînes '...' et des noms [...])</summary>
        internal static string TraduireSQL(string strSQL_in)
        {
            StringBuilder sb = new StringBuilder();
            char chrFin = '\0';
            foreach (char c in strSQL_in)
            {
                if (chrFin != '\0') { if (c == chrFin) chrFin = '\0'; sb.Append(c); }
                else if (c == '\'') { chrFin = '\''; sb.Append(c); }
                else if (c == '[') { chrFin = ']'; sb.Append(c); }
                else if (c == '&') sb.Append("||");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Jet n'a pas d'entier 64 bits : ses entiers sont des Int32</summary>
        internal static object ValeurJet(object valeur_in)
        {
            if (valeur_in is long) return checked((int)(long)valeur_in);
            return valeur_in;
        }
    }

    internal class OleDbParameterCollection
    {
        private readonly SqliteCommand cmd;

        internal OleDbParameterCollection(SqliteCommand cmd_in) { cmd = cmd_in; }

        /// <summary>Comme Jet, les "?" sont liés par position, quel que soit le nom donné</summary>
        public void AddWithValue(string strNom_in, object valeur_in)
        {
            cmd.Parameters.Add(new SqliteParameter { Value = valeur_in });
        }
    }

    internal class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader_in) { reader = reader_in; }

        public bool Read() { return reader.Read(); }

        public object this[string strColonne_in] { get { return OleDbCommand.ValeurJet(reader[strColonne_in]); } }

        public void Dispose() { reader.Dispose(); }
    }

    internal class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; }

        public OleDbDataAdapter(string strSQL_in, OleDbConnection conn_in)
        {
            SelectCommand = new OleDbCommand(strSQL_in, conn_in);
        }

        public int Fill(DataTable table_inout)
        {
            int intNbLignes = 0;
            using (SqliteDataReader reader = SelectCommand.AttSqlite.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (!table_inout.Columns.Contains(reader.GetName(i)))
                        table_inout.Columns.Add(reader.GetName(i), typeof(object));
                }
                while (reader.Read())
                {
                    DataRow row = table_inout.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[reader.GetName(i)] = OleDbCommand.ValeurJet(reader.GetValue(i));
                    table_inout.Rows.Add(row);
                    intNbLignes++;
                }
            }
            return intNbLignes;
        }

        public void Dispose() { SelectCommand.Dispose(); }
    }
}
