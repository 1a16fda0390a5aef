/*
 * A shared xUnit fixture for the database tests. It builds a GUID-named temp folder holding two
 * year databases and a CylaNia.ini. The databases are SQLite files under .mdb names, created from
 * SQL scripts copied next to the test binaries. It then makes that folder the current directory
 * and points ClDB at the 2024-2025 file. Parallel runs are disabled because both settings are
 * process-wide.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CylaNia.Tests
{
    /// <summary>
    /// SielTests joins this collection by the name "Talnorex" and so receives the one shared
    /// BaseTalnorex instance.
    /// </summary>
    [CollectionDefinition("Talnorex")]
    public class CollectionTalnorex : ICollectionFixture<BaseTalnorex> { }

    /// <summary>Un dossier de travail avec les deux années d'exemple (faites du schéma livré) et un CylaNia.ini</summary>
    public class BaseTalnorex : IDisposable
    {
        public string AttDossier { get; } = Path.Combine(Path.GetTempPath(), "cylania-" + Guid.NewGuid().ToString("N"));
        public string AttDBCourante => Path.Combine(AttDossier, "ec242025.mdb");

        public BaseTalnorex()
        {
            string strSources = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(AttDossier);
            foreach (string strAnnee in new[] { "ec232024", "ec242025" })
            {
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(AttDossier, strAnnee + ".mdb")))
                {
                    conn.Open();
                    SqliteCommand cmd = conn.CreateCommand();
                    // Runs the three scripts in this order as a single batch: talnorex, then
                    // commun, then the year script.
                    cmd.CommandText = File.ReadAllText(Path.Combine(strSources, "talnorex.sql"))
                                    + File.ReadAllText(Path.Combine(strSources, "commun.sql"))
                                    + File.ReadAllText(Path.Combine(strSources, strAnnee + ".sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            // The SIEL log folder is placed inside AttDossier, so anything logged during tests is
            // removed with the folder.
            File.WriteAllText(Path.Combine(AttDossier, "CylaNia.ini"),
                "[Ecole]\nInstitut Exemple=" + AttDossier + "\n[Annee]\n2023-2024=/ec232024.mdb\n2024-2025=/ec242025.mdb\n"
                + "[RN]\nInsertionPermise=Yes\n[LOG]\nSIEL=" + Path.Combine(AttDossier, "LogSIEL") + "\n");
            Environment.CurrentDirectory = AttDossier;
            ClDB.AttPathEtNomDB = AttDBCourante;
        }

        public void Dispose()
        {
            // Moves out of the folder before deleting it recursively, together with both
            // databases, the ini and the logs.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(AttDossier, true);
        }
    }
}
