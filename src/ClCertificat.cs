using System;
using System.Security.Cryptography.X509Certificates;

namespace CylaNia
{
    /// <summary>
    /// Holds one X509 certificate together with the store location, store name, search type, name
    /// and validity dates that describe it. The class itself never opens a store and never compares
    /// the dates.
    /// </summary>
    class ClCertificat
    {
        public const string cstNomCertifEcoleDEV = "ART000000000030";

        /// <summary>
        /// Server certificate names: this one is for development, the next one for production.
        /// </summary>
        public const string cstNomCertifEtnicDEV = "services-web.tq.etnic.be";

        public const string cstNomCertifEtnicPROD = "services-web.etnic.be";

        private X509Certificate2 certX509;

        private StoreLocation storeLocation;
        private StoreName storeName;
        private X509FindType typeRechCertif;
        private string strNomCertif;
        private DateTime dtmDebutValidite;
        private DateTime dtmFinValidite;
        /// <summary>Attribut pour les certificats X509</summary>
        public X509Certificate2 AttCertX509
        {
            get { return certX509; }
            set { certX509 = value; }
        }
        /// <summary>L'adresse où le certificat est stocké</summary>
        public StoreLocation AttStoreLocation
        {
            get { return storeLocation; }
            set { storeLocation = value; }
        }
        /// <summary>Le mode de stockage du certificat</summary>
        public StoreName AttStoreName
        {
            get { return storeName; }
            set { storeName = value; }
        }
        /// <summary>Permet de faire une recherche sur le certificat</summary>
        public X509FindType AttTypeRechCertif
        {
            get { return typeRechCertif; }
            set { typeRechCertif = value; }
        }
        /// <summary>Le nom du certificat</summary>
        public string AttNomCertif
        {
            get { return strNomCertif; }
            set { strNomCertif = value; }
        }
        /// <summary>Date début de validité du certificat</summary>
        public DateTime AttDateDebutValidite
        {
            get { return dtmDebutValidite; }
            set { dtmDebutValidite = value; }
        }
        /// <summary>Date fin de validité du certificat</summary>
        public DateTime AttDateFinValidite
        {
            get { return dtmFinValidite; }
            set { dtmFinValidite = value; }
        }
        /// <summary>Constructeur vide</summary>
        public ClCertificat()
        {
        }
        /// <summary>Constructeur avec le certificat</summary>
        public ClCertificat(X509Certificate2 certificat_in)
        {
            // Only the certificate is set; every other member keeps its default value.
            AttCertX509 = certificat_in;
        }
    }
}
