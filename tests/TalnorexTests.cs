/*
 * Tests the school, user, student, year-file, ini-file and label-dictionary code against a test
 * database set held by a shared BaseTalnorex instance. Most of the code under test reads static
 * state, above all ClDB.AttPathEtNomDB. Several tests point that path at other database files to
 * check failure cases, and the constructor points it back at the current database. Each test then
 * checks results against the known content of that data set.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CylaNia.Tests
{
    /// <summary>
    /// xUnit runs tests in one collection one after another, so no two tests change the static
    /// database path at the same time.
    /// </summary>
    [Collection("Talnorex")]
    public class TalnorexTests
    {
        /// <summary>
        /// Gives the folder of the test databases and the path of the current one, used to build
        /// the other file paths below.
        /// </summary>
        private readonly BaseTalnorex db;

        /// <summary>
        /// xUnit builds a new instance for each test, so this assignment resets the static path
        /// before every test, whatever path the previous test left behind.
        /// </summary>
        public TalnorexTests(BaseTalnorex db_in)
        {
            db = db_in;
            ClDB.AttPathEtNomDB = db.AttDBCourante;
        }

        /// <summary>
        /// Keeps the list order, so the assertions below check sorting as well as content.
        /// </summary>
        private static string[] Ids(ArrayList lst) => lst.Cast<ClEtudiant>().Select(e => e.AttId).ToArray();

        [Fact]
        public void Connexion_EcoleUtilisateurEtMotDePasse()
        {
            Assert.True(ClEcole.Charger());
            Assert.Equal("5123004", ClEcole.AttMatriculeNettoye);
            Assert.Equal(ClCertificat.cstNomCertifEcoleDEV, ClEcole.AttNomCertificatEcoleClientSielDB);

            // A user is found both by login ("jexemple") and by full name ("Marie Lambert"). The
            // password check also takes the cleaned school matricule.
            Assert.True(ClUtilisateur.Charger("jexemple"));
            Assert.Equal(1, ClUtilisateur.AttId);
            Assert.Equal("Jean Exemple", ClUtilisateur.AttNom);
            Assert.True(ClUtilisateur.VerifierMotDePasse(ClEcole.AttMatriculeNettoye, "cylania"));
            Assert.False(ClUtilisateur.VerifierMotDePasse(ClEcole.AttMatriculeNettoye, "lambert"));
            Assert.False(ClUtilisateur.VerifierMotDePasse(ClEcole.AttMatriculeNettoye, "une phrase de passe longue pour notre secretariat"));
            Assert.True(ClUtilisateur.Charger("Marie Lambert"));
            Assert.False(ClUtilisateur.Charger("inconnu"));

            // With the path set to ec992000.mdb, both loads report failure by returning false, not
            // by throwing.
            ClDB.AttPathEtNomDB = Path.Combine(db.AttDossier, "ec992000.mdb");
            Assert.False(ClEcole.Charger());
            Assert.False(ClUtilisateur.Charger("jexemple"));
        }

        [Fact]
        public void ListerEtudiant_ListesTrisEtFiltre()
        {
            MngEtudiants mng = new MngEtudiants();
            // Sorting on "Nom" gives this id order, unlike the id order of "No étudiant".
            Assert.Equal(new[] { "109", "101", "106", "108", "103", "102", "107", "104", "105", "110" }, Ids(mng.ListerEtudiant("Nom")));
            Assert.Equal("101", Ids(mng.ListerEtudiant("No étudiant"))[0]);
            // Turning the fourth and fifth flags on one at a time splits these six ids into 102
            // and the other five, which together make up this list again.
            Assert.Equal(new[] { "102", "103", "104", "106", "108", "109" }, Ids(mng.ListerEtudiant("No étudiant", true, true)));
            Assert.Equal(new[] { "102" }, Ids(mng.ListerEtudiant("No étudiant", true, true, true, false)));
            Assert.Equal(new[] { "103", "104", "106", "108", "109" }, Ids(mng.ListerEtudiant("No étudiant", true, true, false, true)));
            Assert.Equal(8, mng.ListerEtudiant("No étudiant", true).Count);
            // The filter "du%" matches 101 and 106. The exact value "durand" on the grid below
            // matches only 106.
            Assert.Equal(new[] { "101", "106" }, Ids(mng.ListerEtudiant("No étudiant", false, false, false, false, "du%")));

            // L'étudiant d'une ligne de la grille, comme à l'envoi : 106 a le NoInit 90
            using (Form frm = new Form())
            {
                // Adding the grid to a Form gives it a binding context, so it builds rows from
                // DataSource; Rows[0] needs those rows.
                DataGridView grid = new DataGridView();
                frm.Controls.Add(grid);
                grid.DataSource = mng.ListerEtudiant("No étudiant", false, false, false, false, "durand");
                // Both message cells get values before ClEtudiant reads the row.
                grid.Rows[0].Cells[ClEtudiant.cstNomAttributMessageTechnique].Value = "--eCsG";
                grid.Rows[0].Cells[ClEtudiant.cstNomAttributMessageEcran].Value = "";
                ClEtudiant etud = new ClEtudiant(grid.Rows[0]);
                Assert.Equal("106", etud.AttId);
                Assert.Equal("90", etud.AttNoInitiale);
            }

            ClDB.AttPathEtNomDB = Path.Combine(db.AttDossier, "ec992000.mdb");
            Assert.Empty(mng.ListerEtudiant());
        }

        [Fact]
        public void Etudiant_ChargerEtSauverRNetNoCF()
        {
            ClEtudiant etud = new ClEtudiant("105", "", "");
            Assert.True(etud.Charger());
            Assert.Equal("ROUSSEAU", etud.AttNom);
            Assert.Equal("01/12/1979", etud.AttNaissanceDateFormatString);
            Assert.False(etud.AttEnvoyeFWB);

            string strErreur = "";
            // The national number is saved as plain digits and read back grouped as 6, 3 and 2
            // digits: 79120100457 becomes "791201 004-57".
            etud.AttNoRN = "79120100457";
            etud.AttNoFWB = "1000105";
            Assert.True(etud.SauverRNetNoCF(ref strErreur));
            ClEtudiant relu = new ClEtudiant("105", "", "");
            relu.Charger();
            Assert.Equal("791201 004-57", relu.AttNoRN);
            Assert.Equal("1000105", relu.AttNoFWB);

            Assert.False(new ClEtudiant("999", "", "").Charger());
            // strErreur is passed by reference and overwritten on each failure: an unknown id
            // gives the "absent" message and an empty id gives the "inconnu" message.
            Assert.False(new ClEtudiant("999", "", "") { AttNoFWB = "1" }.SauverRNetNoCF(ref strErreur));
            Assert.StartsWith("Problème DB - Etudiant absent en DB", strErreur);
            Assert.False(new ClEtudiant("", "", "") { AttNoFWB = "1" }.SauverRNetNoCF(ref strErreur));
            Assert.StartsWith("Problème DB - Id client ou  No CF considéré comme inconnu", strErreur);
        }

        [Fact]
        public void AnneesVoisines_FichiersEtEtudiantRetrouve()
        {
            // The neighbouring files come from the current 2024-2025 file: one year back is
            // ec232024.mdb and one year forward is ec252026.mdb.
            Assert.EndsWith("ec232024.mdb", ClDB.AttConnectionAnneeInferieure);
            Assert.EndsWith("ec252026.mdb", ClDB.AttConnectionAnneeSuperieure);
            Assert.Equal("2024", ClDB.AttAnneeDebutDB);
            Assert.Equal("2025", ClDB.AttAnneeFinDB);
            // ec082009.mdb gives 2008 and 2009. A name without that pattern, like ec2425b.mdb,
            // gives empty strings.
            ClDB.AttPathEtNomDB = Path.Combine(db.AttDossier, "ec082009.mdb");
            Assert.Equal("2008", ClDB.AttAnneeDebutDB);
            Assert.Equal("2009", ClDB.AttAnneeFinDB);
            ClDB.AttPathEtNomDB = Path.Combine(db.AttDossier, "ec2425b.mdb");
            Assert.Equal("", ClDB.AttAnneeDebutDB);
            Assert.Equal("", ClDB.AttAnneeFinDB);
            ClDB.AttPathEtNomDB = db.AttDBCourante;

            // Shifting the year back finds an existing file, shifting it forward names a file that
            // is not there, and "ec.mdb" has no year to shift.
            clFichier precedente = new clFichier("", db.AttDBCourante);
            Assert.True(precedente.ModifierAnneeFichierDB(-1));
            Assert.True(precedente.VerifierPresenceFichier());
            clFichier suivante = new clFichier("", db.AttDBCourante);
            Assert.True(suivante.ModifierAnneeFichierDB(1));
            Assert.False(suivante.VerifierPresenceFichier());
            Assert.False(new clFichier("", "ec.mdb").ModifierAnneeFichierDB(1));

            // 106 (NoInit 90) : son no CF est celui de 90 dans l'année précédente
            ClEtudiant etud = new ClEtudiant("90", "90", "");
            // Student 90 is loaded through the previous year's connection, where its CF number is
            // 1000090.
            Assert.True(etud.Charger(ClDB.AttConnectionAnneeInferieure));
            Assert.Equal("1000090", etud.AttNoFWB);
        }

        [Fact]
        public void FichierIni_SectionsEtParametres()
        {
            Dictionary<string, string> dico = new Dictionary<string, string>();
            // Returns the number of entries read from the [Annee] section (here 2) and fills dico
            // with keys such as "2024-2025".
            Assert.Equal(2, clFichier.LectureFichierIni("CylaNia.ini", "[Annee]", ref dico));
            Assert.Equal("/ec242025.mdb", dico["2024-2025"]);
            Assert.True(clFichier.LecturePresenceParamIni("CylaNia.ini", "[RN]", "InsertionPermise=Yes"));
            Assert.False(clFichier.LecturePresenceParamIni("CylaNia.ini", "[NoCF]", "InsertionPermise=Yes"));
            Assert.Equal(Path.Combine(db.AttDossier, "LogSIEL"), clFichier.LectureValeurParamIni("CylaNia.ini", "[LOG]", "SIEL"));
            // An absent key gives an empty string.
            Assert.Equal("", clFichier.LectureValeurParamIni("CylaNia.ini", "[LOG]", "RNBis"));

            // A missing file gives 0, false and an empty string rather than an exception.
            Assert.Equal(0, clFichier.LectureFichierIni("Absent.ini", "[Annee]", ref dico));
            Assert.False(clFichier.LecturePresenceParamIni("Absent.ini", "[RN]", "InsertionPermise=Yes"));
            Assert.Equal("", clFichier.LectureValeurParamIni("Absent.ini", "[LOG]", "SIEL"));
        }

        [Fact]
        public void Dictionnaires_ChargesParFrmMain()
        {
            // The school is loaded first; constructing frmMain then fills the static MngLibelles
            // dictionaries.
            Assert.True(ClEcole.Charger());
            using (frmMain frm = new frmMain())
            {
                Assert.Equal("00150", MngLibelles.dicoPaysCodeNiss["B"]);
                Assert.Equal("France", MngLibelles.dicoPaysLibelle["F"]);
                Assert.Equal("21004", MngLibelles.dicoCommuneAPartirCPNom["1000-Bruxelles"]);
                Assert.Equal("62063", MngLibelles.dicoCommuneAPartirCodeTalnorex["2"]);
                Assert.Equal("F", MngLibelles.dicoCommunePays["4"]);
                // Key "4" is in dicoCommunePays but not in dicoCommuneAPartirCodeTalnorex, so the
                // two dictionaries do not share the same keys.
                Assert.False(MngLibelles.dicoCommuneAPartirCodeTalnorex.ContainsKey("4"));
            }
        }
    }
}
