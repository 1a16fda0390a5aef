/*
 * Holds the two certificates that the web-service calls use: the school's as client and Etnic's as
 * server. It also helps choose and check them. RechercherCertificats scans every certificate store
 * of the current user and the local machine for a subject name, and wraps each match with where
 * and how it was found. ValiderCertificatEtnic and ValiderCertificatEcole turn such a list into
 * warning text, and SignalerCertificatsOK reports whether both held certificates have a name. The
 * web-service classes read the held certificates when they are constructed, so these must be set
 * before.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System;

namespace CylaNia
{
    static class MngCertificats
    {
        /// <summary>
        /// Both start as empty ClCertificat objects from the static constructor, so the properties
        /// do not return null unless a caller assigns null.
        /// </summary>
        static ClCertificat certificatEtnic;
        static ClCertificat certificatEcole;
        internal static ClCertificat AttCertificatEtnic
        {
            get => certificatEtnic;
            set => certificatEtnic = value;
        }
        internal static ClCertificat AttCertificatEcole
        {
            get => certificatEcole;
            set => certificatEcole = value;
        }
        static MngCertificats()
        {
            certificatEtnic = new ClCertificat();
            certificatEcole = new ClCertificat();
        }
        public static int RechercherCertificats(string strNomCertifARechercher_in, List<ClCertificat> listCertificat_out)
        {
            // Searches both store locations and, inside each, every StoreName value, so a
            // certificate present in several stores is added and counted once per store.
            StoreLocation[] lstStores = { StoreLocation.CurrentUser, StoreLocation.LocalMachine };
            int iNbCertificatTrouve = 0;
            foreach (StoreLocation sscurloc in lstStores)
            {
                foreach (StoreName ssname in (StoreName[])Enum.GetValues(typeof(StoreName)))
                {
                    X509Certificate2Collection coll;
                    X509Store store = new X509Store(ssname, sscurloc);
                    store.Open(OpenFlags.ReadOnly);
                    // validOnly is false, so expired certificates are returned too;
                    // ValiderCertificatEtnic and ValiderCertificatEcole look at expiry afterwards.
                    coll = store.Certificates.Find(X509FindType.FindBySubjectName, strNomCertifARechercher_in, false);
                    foreach (X509Certificate2 cert in coll)
                    {
                        ClCertificat certTrouve = new ClCertificat(cert);
                        certTrouve.AttStoreLocation = sscurloc;
                        certTrouve.AttStoreName = ssname;
                        certTrouve.AttTypeRechCertif = X509FindType.FindBySubjectName;
                        certTrouve.AttNomCertif = strNomCertifARechercher_in;
                        certTrouve.AttDateDebutValidite = cert.NotBefore;
                        certTrouve.AttDateFinValidite = cert.NotAfter;
                        // Results are appended to the caller's list without clearing it, while the
                        // returned count covers only this call's matches.
                        listCertificat_out.Add(certTrouve);
                        iNbCertificatTrouve++;
                    }
                    store.Close();
                }
            }
            return iNbCertificatTrouve;
        }

        public static bool SignalerCertificatsOK()
        {
            // Ready only when both held certificates carry a non-empty name; their dates and
            // stores are not checked here.
            if (string.IsNullOrEmpty(AttCertificatEtnic.AttNomCertif))
                return false;
            if (string.IsNullOrEmpty(AttCertificatEcole.AttNomCertif))
                return false;
            return true;
        }

        public static string ValiderCertificatEtnic(List<ClCertificat> listCertificatEtnic_in)
        {
            bool blnPersonnesAuto = false;
            bool blnPeremption = false;
            string strMsgPersAuto = "";
            string strMsgPeremption = "";
            foreach (ClCertificat certif in listCertificatEtnic_in)
            {
                // One copy in TrustedPeople is enough to pass that test, while one expired copy
                // anywhere triggers the expiry line; an empty list yields only the TrustedPeople
                // message.
                if (certif.AttStoreName == StoreName.TrustedPeople)
                    blnPersonnesAuto = true;
                if (certif.AttDateFinValidite < DateTime.Now)
                    blnPeremption = true;
            }
            if (!blnPersonnesAuto)
                strMsgPersAuto = "\r\nLe certificat Etnic doit se trouver dans \"Personnes autorisées\" (\"Trusted People\").\r\nCe n'est pas le cas.  Veuillez l'y mettre pour ne pas avoir de problème.";
            if (blnPeremption)
                strMsgPeremption = "Au moins un certificat Etnic est périmé.\n";
            // Returns the expiry line first and then the TrustedPeople text, or an empty string
            // when a TrustedPeople copy exists and none is expired.
            if (!blnPersonnesAuto | blnPeremption)
                return strMsgPeremption + strMsgPersAuto;
            else
                return "";
        }

        public static string ValiderCertificatEcole(List<ClCertificat> listCertificatEcole_in)
        {
            bool blnPersonnesAuto = false;
            bool blnPeremption = false;
            string strMsgPersAuto = "";
            string strMsgPeremption = "";
            // Only expiry is checked here and no store is required, so the result is either the
            // expiry line or an empty string.
            foreach (ClCertificat certif in listCertificatEcole_in)
            {
                if (certif.AttDateFinValidite < DateTime.Now)
                    blnPeremption = true;
            }
            if (blnPeremption)
                strMsgPeremption = "Au moins un certificat lié à l'école est périmé.\n";
            if (!blnPersonnesAuto | blnPeremption)
                return strMsgPeremption + strMsgPersAuto;
            else
                return "";
        }
    }
}
