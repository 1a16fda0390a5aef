/*
 * Tests for the SIEL side. They cover the certificate checks in MngCertificats and building the
 * EnregistrerEtudiant request details from sample students. They also read an XML
 * RechercherEtudiants answer into ClEtudiant and build XML serializers for the other messages. The
 * class joins the Talnorex collection, so it shares the fixture's temp folder and databases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using Xunit;

namespace CylaNia.Tests
{
    [Collection("Talnorex")]
    public class SielTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so ClDB is pointed back at the fixture's
        /// 2024-2025 database before each one.
        /// </summary>
        public SielTests(BaseTalnorex db_in)
        {
            ClDB.AttPathEtNomDB = db_in.AttDBCourante;
        }

        private static ClCertificat Certificat(StoreName store_in, int intJoursValidite_in)
        {
            // Builds a certificate named "test" in the given store whose end date lies the given
            // number of days from now; a negative count gives one that is already expired.
            return new ClCertificat { AttNomCertif = "test", AttStoreName = store_in, AttDateFinValidite = DateTime.Now.AddDays(intJoursValidite_in) };
        }

        [Fact]
        public void Certificats_ValidesPerimesHorsTrustedPeopleManquants()
        {
            Assert.Equal("", MngCertificats.ValiderCertificatEtnic(new List<ClCertificat> { Certificat(StoreName.TrustedPeople, 30) }));
            Assert.Equal("Au moins un certificat Etnic est périmé.\n",
                         MngCertificats.ValiderCertificatEtnic(new List<ClCertificat> { Certificat(StoreName.TrustedPeople, -1) }));
            // A valid certificate in the wrong store, or no certificate at all, fails the Etnic
            // check with a message naming Trusted People.
            Assert.Contains("Trusted People", MngCertificats.ValiderCertificatEtnic(new List<ClCertificat> { Certificat(StoreName.My, 30) }));
            Assert.Contains("Trusted People", MngCertificats.ValiderCertificatEtnic(new List<ClCertificat>()));

            Assert.Equal("", MngCertificats.ValiderCertificatEcole(new List<ClCertificat> { Certificat(StoreName.My, 30) }));
            Assert.Equal("Au moins un certificat lié à l'école est périmé.\n",
                         MngCertificats.ValiderCertificatEcole(new List<ClCertificat> { Certificat(StoreName.My, 30), Certificat(StoreName.My, -1) }));
            // Unlike the Etnic check, an empty list passes the school check; one expired
            // certificate among valid ones fails it.
            Assert.Equal("", MngCertificats.ValiderCertificatEcole(new List<ClCertificat>()));

            // The certificates are static members: each of the three calls turns false as soon as
            // either one is a default ClCertificat. The values set here remain after the test
            // ends.
            MngCertificats.AttCertificatEtnic = new ClCertificat();
            MngCertificats.AttCertificatEcole = Certificat(StoreName.My, 30);
            Assert.False(MngCertificats.SignalerCertificatsOK());
            MngCertificats.AttCertificatEtnic = Certificat(StoreName.TrustedPeople, 30);
            Assert.True(MngCertificats.SignalerCertificatsOK());
            MngCertificats.AttCertificatEcole = new ClCertificat();
            Assert.False(MngCertificats.SignalerCertificatsOK());
        }

        private static ClEtudiant Charger(string strId_in)
        {
            ClEtudiant etud = new ClEtudiant(strId_in, "", "");
            // Asserting the load here makes a missing sample id fail at once rather than in a
            // later assertion.
            Assert.True(etud.Charger());
            return etud;
        }

        [Fact]
        public void DetailsCF_CompletsOuCeQuiManque()
        {
            using (new frmMain()) { }   // les dictionnaires (pays, communes) comme au démarrage

            string strMsg = "";
            EnregistrerEtudiantRequeteType requete = new EnregistrerEtudiantRequeteType();
            // strMsg and requete are passed by ref and reused for students 109 and 104 without
            // being reset.
            Assert.True(Charger("102").ValiderCompleterEtudiantDetailsCF(ref strMsg, ref requete));
            Assert.Equal("", strMsg);
            EtudiantDetailsType details = requete.etudiantDetails;
            Assert.Equal("MARTIN", details.nom);
            Assert.Equal(SexeType.M, details.sexe);
            Assert.Equal("1985-07-30", details.naissance.date);
            Assert.Equal("00150", details.naissance.codePays);
            Assert.Equal("62063", details.naissance.localite.code);
            Assert.Equal("4000", details.adresse.codePostal);
            Assert.Equal("62063", details.adresse.localite.code);
            Assert.Equal("00150", details.codeNationalite);

            // A l'étranger : pas de code de localité
            Assert.True(Charger("109").ValiderCompleterEtudiantDetailsCF(ref strMsg, ref requete));
            Assert.Equal("00111", requete.etudiantDetails.adresse.codePays);
            Assert.Equal("59000", requete.etudiantDetails.adresse.codePostal);
            // For an address abroad the country and postal code are filled, and the localite
            // exists but its code stays null.
            Assert.Null(requete.etudiantDetails.adresse.localite.code);

            // Returns false and gathers every missing field into one message. The DoesNotContain
            // checks show that fields present on student 104 add no line.
            Assert.False(Charger("104").ValiderCompleterEtudiantDetailsCF(ref strMsg, ref requete));
            Assert.Contains("Il manque le code officiel du pays de naissance", strMsg);
            Assert.Contains("Il manque le lieu de la naissance", strMsg);
            Assert.Contains("Il manque la rue de l'adresse", strMsg);
            Assert.Contains("Il manque des données au niveau du pays, de commune de l'adresse", strMsg);
            Assert.DoesNotContain("Il manque le nom", strMsg);
            Assert.DoesNotContain("Il manque le code nationalité", strMsg);
        }

        [Fact]
        public void ReponseRechercherEtudiants_LueEtEtudiantRNDetailsSinonCFWBDetails()
        {
            // rnDetails and cfwbDetails carry different names on purpose, so the assertions can
            // tell which block ClEtudiant takes its data from.
            string strXml = "<RechercherEtudiantsReponseType xmlns:m='http://ws.etnic.be/seps/rechercheEtudiants/messages/v1'"
                          + " xmlns:r='http://etnic.be/types/technical/ResponseStatus/v3' xmlns:e='http://enseignement.cfwb.be/types/seps/etudiant/v1'"
                          + " xmlns:d='http://enseignement.cfwb.be/types/seps/etudiantDetails/v1'>"
                          + "<r:success>true</r:success><r:messages/>"
                          + "<m:response><m:etudiant><e:cfNum>1000200</e:cfNum>"
                          + "<e:rnDetails><d:niss>85073003328</d:niss><d:nom>RN</d:nom><d:prenom>Registre</d:prenom></e:rnDetails>"
                          + "<e:cfwbDetails><d:niss></d:niss><d:nom>CF</d:nom><d:prenom>Federation</d:prenom></e:cfwbDetails>"
                          + "</m:etudiant></m:response></RechercherEtudiantsReponseType>";
            RechercherEtudiantsReponseType reponse = (RechercherEtudiantsReponseType)new XmlSerializer(typeof(RechercherEtudiantsReponseType)).Deserialize(new StringReader(strXml));
            Assert.True(reponse.success);
            // Assert.Single fails unless the response holds exactly one etudiant, and returns it.
            EtudiantType ws = Assert.Single(reponse.response);
            // With rnDetails present, the name, first name and niss come from it, while cfNum
            // becomes AttNoFWB.
            ClEtudiant etud = new ClEtudiant(ws);
            Assert.Equal("1000200", etud.AttNoFWB);
            Assert.Equal("RN", etud.AttNom);
            Assert.Equal("Registre", etud.AttPrenom);
            Assert.Equal("85073003328", etud.AttNoRN);

            ws.rnDetails = null;
            // With rnDetails set to null the constructor falls back to cfwbDetails for the names.
            etud = new ClEtudiant(ws);
            Assert.Equal("CF", etud.AttNom);
            Assert.Equal("Federation", etud.AttPrenom);

            // Les autres messages des deux clients SIEL que le programme crée
            new XmlSerializer(typeof(EnregistrerEtudiantReponseType));
            // The XmlSerializer constructor throws when a type cannot be mapped, so building the
            // serializer is the whole check and no assertion is needed.
            new XmlSerializer(typeof(RechercherEtudiantsRequeteType));
            new XmlSerializer(typeof(EnregistrerEtudiantRequeteType));
        }
    }
}
