/*
 * Registers one student with the SEPS enregistrerEtudiant web service and copies the returned
 * numbers back onto the student. Construction picks the production or test address, then builds
 * and opens a certificate-secured client from the certificates held in MngCertificats, so those
 * must be set first. EnvoyerEtudiantALaCF checks the student locally, then sends either the NISS
 * alone or the full details. It turns the service's error, warning or info messages into entries
 * of the caller's list and text in msgErreur_out. The last response, received or built from an
 * exception, is kept in AttReponseEnregistrerEtudiant.
 */
using System;
using System.Globalization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Threading;
using System.Collections;

namespace CylaNia
{
    class MngWSEnregistrerEtudiant : MngWS
    {
        public DateTime AttDateRequestEnregistrerEtudiant { get; set; }
        public DateTime AttDateResponseEnregistrerEtudiant { get; set; }
        public string AttRequestId { get; set; }
        /// <summary>
        /// Set after each sent request, and in the catch to a built failure response; left
        /// unchanged when local checks stop the call.
        /// </summary>
        public EnregistrerEtudiantReponseType AttReponseEnregistrerEtudiant { get; set; }
        public SEPSEnregistrerEtudiantV1PortTypeClient AttClientSEPSEnregistrerEtudiant { get; set; }

        // Ce constructeur est l'endroit ou on initialise Target Adress (https), les certificats, ....
        public MngWSEnregistrerEtudiant()
        {
            // The test address is chosen only when the school's configured Etnic certificate name
            // equals the DEV certificate name constant; otherwise the production address stays.
            attSERVICE_TARGET_ADDRESS = "https://services-web.etnic.be/seps/enregistrerEtudiant/v1";
            // Si on est en acceptation / tq --> On revient à la banque de données tq et au WS acceptation
            if (ClEcole.AttNomCertificatEtnicServeurSielDB == ClCertificat.cstNomCertifEtnicDEV)
                attSERVICE_TARGET_ADDRESS = "https://services-web.tq.etnic.be/seps/enregistrerEtudiant/v1";
            // The proxy is built and opened here, outside any try, so a failure while setting
            // certificates or opening surfaces as an exception from this constructor.
            AttClientSEPSEnregistrerEtudiant = GetWSClientSEPSEnregistrerEtudiantWithCertificate(attSERVICE_TARGET_ADDRESS);
        }

        // Procédure pour envoyer un étudiant à la CF et obtenir le N° RN ou le N° national
        internal bool EnvoyerEtudiantALaCF(ref ClEtudiant etuAEnregistrer_inout, string strStatut_in, ArrayList lstMessages_out, ref string msgErreur_out, bool blnRechargerLEtudiant_in = false, bool blnForceRNBis_in = false)
        {
            // Returns true only when the service answered with success, and false for any failed
            // local check, unsuccessful answer or exception. blnErrors starts true and each failed
            // check sets it false, so true means the work may go on.
            string request_id = "";
            string texteLogEntrant = "";
            bool blnInput_OK = true;
            string strInfoEtud = " (Etudiant en cours : " + etuAEnregistrer_inout.AttId + " " + etuAEnregistrer_inout.AttNom + " " + etuAEnregistrer_inout.AttPrenom + ")";
            // msgErreur_out starts as the student suffix, and each local failure puts its text in
            // front, e.g. "Il manque l'Id de l'étudiant (Etudiant en cours : ...)".
            msgErreur_out = strInfoEtud;
            bool blnErrors = true;
            
            MessageType message;
            message = new MessageType();

            CultureInfo cultureBelge = new CultureInfo("fr-BE");
            // The culture is set on the calling thread and stays set after the method returns.
            Thread.CurrentThread.CurrentCulture = cultureBelge;
            Thread.CurrentThread.CurrentUICulture = cultureBelge;

            EnregistrerEtudiantRequeteType enregRequete = new EnregistrerEtudiantRequeteType();

            // Déclaration des données en entrée 
            // Si le N° RN est fourni, c'est simple, pas besoin de valider / remplir les détails de l'étudiant
            if (!string.IsNullOrEmpty(etuAEnregistrer_inout.AttNoRN))
            {
                enregRequete.modeEnregistrement = ModeEnregistrement.NISS;
                EtudiantDetailsType myEtudiantNISS = new EtudiantDetailsType();
                myEtudiantNISS.niss = etuAEnregistrer_inout.AttNoRNNumerique;
                enregRequete.etudiantDetails = myEtudiantNISS; 
            }
            // Si on n'a pas de n° RN, on envoie les détails de l'étudiant
            else
            {
                enregRequete.modeEnregistrement = ModeEnregistrement.DETAILS;
                if (string.IsNullOrEmpty(etuAEnregistrer_inout.AttId))
                {
                    msgErreur_out = "Il manque l'Id de l'étudiant" + msgErreur_out;

                    message.description = "WebService Siel non appelé - " + msgErreur_out;
                    lstMessages_out.Add(message);
                    blnErrors = false;
                }
                // Charger les données de l'étudiant dans la DB des étudiants
                if (blnErrors == true)
                {
                    // Charger is called only when a reload is asked for. Exceptions from Charger
                    // or from the validation below are outside the try and reach the caller.
                    if (blnRechargerLEtudiant_in && !etuAEnregistrer_inout.Charger())
                    {
                        msgErreur_out = "L'étudiant n'a pas/plus été trouvé dans la DB TALNOREX." + msgErreur_out;
                        message.description = "WebService Siel non appelé - " + msgErreur_out;
                        lstMessages_out.Add(message);
                        blnErrors = false;
                    }
                    // A student who already has an FWB number is not sent again in details mode.
                    if (!string.IsNullOrEmpty(etuAEnregistrer_inout.AttNoFWB))
                    {
                        msgErreur_out = "L'étudiant a déjà été envoyé à SIEL." + msgErreur_out;
                        message.description = "WebService Siel non appelé - " + msgErreur_out;
                        lstMessages_out.Add(message);
                        blnErrors = false;
                    }
                }
                if (blnErrors == true)
                {
                    string strMessageErreurSaisie = "";
                    // Fills the details of enregRequete; a non-empty error text blocks the call
                    // even when the method returns true.
                    blnInput_OK = etuAEnregistrer_inout.ValiderCompleterEtudiantDetailsCF(ref strMessageErreurSaisie, ref enregRequete);

                    if (!blnInput_OK || !string.IsNullOrEmpty(strMessageErreurSaisie))
                    {
                        msgErreur_out = "L'étudiant ne peut pas être envoyé a SIEL.  Il manque des données : " + strMessageErreurSaisie + msgErreur_out;
                        message.description = "WebService Siel non appelé - " + msgErreur_out;
                        lstMessages_out.Add(message);
                        blnErrors = false;
                    }
                }
            }

            // Envoi de la requête et traitement de la réponse (si les données sont bonnes)
            EnregistrerEtudiantReponseType enregistrerEtudiantReponseObject;
            try
            {
                if (blnInput_OK && blnErrors)
                {
                    request_id = null;

                    // createBisFlag mirrors blnForceRNBis_in, so a BIS number is requested only
                    // when the caller forces it.
                    if (blnForceRNBis_in)
                        enregRequete.createBisFlag = true;
                    else
                        enregRequete.createBisFlag = false;

                    // request_id goes in as null and is read back by reference after the call, so
                    // the log lines below carry the id set by the call.
                    enregistrerEtudiantReponseObject = AttClientSEPSEnregistrerEtudiant.enregistrerEtudiant(ref request_id, enregRequete);
                    ClLog.AjouterLigneAuLogSIEL(request_id, "EnvoyerEtudiantALaCF_BEGIN", "");
                    
                    texteLogEntrant = "No Talnorex : " + etuAEnregistrer_inout.AttId + " - Nom : " + etuAEnregistrer_inout.AttNom + " - Prenom : " + etuAEnregistrer_inout.AttPrenom + " - Statut : " + strStatut_in +
                                      " - Recharge : " + blnRechargerLEtudiant_in.ToString() + " - Forcer RN : " + blnForceRNBis_in.ToString();
                    
                    ClLog.AjouterLigneAuLogSIEL(request_id, "EnvoyerEtudiantALaCF_IN", texteLogEntrant);
                    ClDebug.AfficherXMLEnvoyeSIEL(texteLogEntrant);
                    this.AttReponseEnregistrerEtudiant = enregistrerEtudiantReponseObject;

                    bool blnSiel_RetourSuccess = this.AttReponseEnregistrerEtudiant.success;
                    ClDebug.AfficherXMLRecuSIEL(blnSiel_RetourSuccess.ToString());
                    // Any unsuccessful answer makes the method return false, whichever message
                    // branch runs below.
                    if (!enregistrerEtudiantReponseObject.success)
                        blnErrors = false;
                    // The warning branch runs only when there is no error array. With two errors,
                    // msgErreur_out becomes "Error - " + suffix + " - Description 1  - desc / zone
                    // / code - Description 2  - ...". If messages is null, the access throws and
                    // the catch returns false.
                    if (!enregistrerEtudiantReponseObject.success && enregistrerEtudiantReponseObject.messages.error != null)
                    {
                        int iPosition = 0;
                        string strTexteSiel_error = "";
                        msgErreur_out = "Error - " + msgErreur_out;
                        foreach (MessageType item in enregistrerEtudiantReponseObject.messages.error)
                        {
                            iPosition++;
                            strTexteSiel_error = strTexteSiel_error + " - Description " + iPosition.ToString();
                            // The debug display receives the text before this item's description,
                            // zone and code are appended.
                            ClDebug.AfficherErreurSIEL(request_id, "EnvoyerEtudiantALaCF_LOG WS 238", strTexteSiel_error, item);
                            strTexteSiel_error = strTexteSiel_error + "  - " + item.description + " / " + item.zone + " / " + item.code;
                            lstMessages_out.Add(item);
                        }
                        msgErreur_out = msgErreur_out + strTexteSiel_error;
                    }
                    else if (!enregistrerEtudiantReponseObject.success && enregistrerEtudiantReponseObject.messages.warning != null)
                    {
                        int iPosition = 0;
                        string strTexteSiel_warning = "Warning " + strInfoEtud;
                        foreach (MessageType item in enregistrerEtudiantReponseObject.messages.warning)
                        {
                            iPosition++;
                            strTexteSiel_warning = strTexteSiel_warning + " - Description " + iPosition.ToString();
                            ClDebug.AfficherMessageSIEL(request_id, "EnvoyerEtudiantALaCF_LOG WS 242", strTexteSiel_warning, item);
                            strTexteSiel_warning = strTexteSiel_warning + "  - " + item.description + " / " + item.zone + " / " + item.code;
                            lstMessages_out.Add(item);
                        }
                        msgErreur_out = msgErreur_out + strTexteSiel_warning;
                    }
                    else if (!enregistrerEtudiantReponseObject.success)
                    {
                        // Cela ne devrait jamais arriver
                        MessageType msgSIEL = new MessageType();
                        // Covers an unsuccessful answer with neither errors nor warnings, so the
                        // caller's list still gets one entry.
                        msgSIEL.description = "WebService Siel signale un appel sans succès mais ne donne pas d'erreur et pas de warning" + strInfoEtud;
                        lstMessages_out.Add(msgSIEL);
                        ClLog.AjouterLigneAuLogSIEL(request_id, "EnvoyerEtudiantALaCF_LOG", "SIEL sans succès et sans msg");
                    }
                    else
                    {
                        int iPosition = 0;
                        // Dans la doc SIEL : <description>Succès de l’appel au web service, l’étudiant a bien été enregistré / mis à jour.</description>
                        string strTexteSiel_info = "Info " + strInfoEtud;
                        // When BIS is forced, the NISS is taken from cfwbDetails first, then from
                        // rnDetails, and set to empty when neither has one; otherwise AttNoRN is
                        // left as it was.
                        if (blnForceRNBis_in) // Si on a forcé le BIS, après l'enregistrement, l'attribut niss est null
                        {
                            if (enregistrerEtudiantReponseObject.response.etudiant.cfwbDetails != null && !String.IsNullOrEmpty(enregistrerEtudiantReponseObject.response.etudiant.cfwbDetails.niss))
                                etuAEnregistrer_inout.AttNoRN = enregistrerEtudiantReponseObject.response.etudiant.cfwbDetails.niss;    // Extraire le N° BIS
                            else if (enregistrerEtudiantReponseObject.response.etudiant.rnDetails != null && !String.IsNullOrEmpty(enregistrerEtudiantReponseObject.response.etudiant.rnDetails.niss))
                                etuAEnregistrer_inout.AttNoRN = enregistrerEtudiantReponseObject.response.etudiant.rnDetails.niss;    // Extraire le N° BIS
                            else
                                etuAEnregistrer_inout.AttNoRN = "";
                        }
                        // Storing the FWB number on the student is what makes a later details-mode
                        // send stop at the already-sent check.
                        etuAEnregistrer_inout.AttNoFWB = enregistrerEtudiantReponseObject.response.etudiant.cfNum;

                        // Mettre à jour les infos relatives à l'étudiant
                        foreach (MessageType item in enregistrerEtudiantReponseObject.messages.info)
                        {
                            iPosition++;
                            strTexteSiel_info = strTexteSiel_info + " - Description " + iPosition.ToString();

                            ClDebug.AfficherMessageSIEL(request_id, "EnvoyerEtudiantALaCF_LOG WS 331", strTexteSiel_info, item);
                            lstMessages_out.Add(item);
                        }
                        ClLog.AjouterLigneAuLogSIEL(request_id, "EnvoyerEtudiantALaCF_END", "Succès");
                    }
                    this.AttDateResponseEnregistrerEtudiant = DateTime.Now;
                    return blnErrors;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // The exception text goes in front of whatever msgErreur_out held, which may
                // already include "Error - ..." when the failure happened while reading the
                // response.
                msgErreur_out = ex.Message + " + ( WS 365 " + msgErreur_out + ")";

                ClDebug.GererErreur(ex, request_id, "EnregistreEtudiant_LOG WS 365", msgErreur_out, false);
                // Builds a failure response with one error holding the exception's HResult and
                // message. Callers reading AttReponseEnregistrerEtudiant then see the same shape
                // as a service error.
                enregistrerEtudiantReponseObject = new EnregistrerEtudiantReponseType();
                enregistrerEtudiantReponseObject.success = false;
                enregistrerEtudiantReponseObject.messages = new messages();
                enregistrerEtudiantReponseObject.messages.error = new MessageType[] { new MessageType() };
                enregistrerEtudiantReponseObject.messages.error[0].code = ex.HResult.ToString();
                enregistrerEtudiantReponseObject.messages.error[0].description = ex.Message;
                this.AttReponseEnregistrerEtudiant = enregistrerEtudiantReponseObject;
                return false;
            }
        }
        // Méthode pour obtenir le proxy du service avec les certificats
        public SEPSEnregistrerEtudiantV1PortTypeClient GetWSClientSEPSEnregistrerEtudiantWithCertificate(string targetAddress_in)
        {
            CustomBinding binding = InitialiserBinding(targetAddress_in);
            // The client identifies itself with the school certificate, found by the store, name
            // and search type saved when it was chosen. The Etnic certificate is always read from
            // TrustedPeople, the store that ValiderCertificatEtnic requires.
            EndpointAddress endpointAddress = new EndpointAddress(new Uri(targetAddress_in));
            // serviceClient is a service proxy used to access to WebService SEPSEnregistrerEtudiant
            SEPSEnregistrerEtudiantV1PortTypeClient serviceClient = new SEPSEnregistrerEtudiantV1PortTypeClient(binding, endpointAddress);

            // clientCert is the certificate identifying the client
           serviceClient.ClientCredentials.ClientCertificate.SetCertificate
                (MngCertificats.AttCertificatEcole.AttStoreLocation, MngCertificats.AttCertificatEcole.AttStoreName,
                MngCertificats.AttCertificatEcole.AttTypeRechCertif, MngCertificats.AttCertificatEcole.AttNomCertif);

            // serviceCert is the certificate identifying the server
            serviceClient.ClientCredentials.ServiceCertificate.SetDefaultCertificate
                (MngCertificats.AttCertificatEtnic.AttStoreLocation, System.Security.Cryptography.X509Certificates.StoreName.TrustedPeople,
                MngCertificats.AttCertificatEtnic.AttTypeRechCertif, MngCertificats.AttCertificatEtnic.AttNomCertif);

            // PeerTrust accepts the service's certificate when it is in the TrustedPeople store,
            // without building a chain to a root authority.
            serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                System.ServiceModel.Security.X509CertificateValidationMode.PeerTrust;

            // Messages are signed but not encrypted.
            serviceClient.Endpoint.Contract.ProtectionLevel = ProtectionLevel.Sign;
            // The client is returned already open, so EnvoyerEtudiantALaCF can call the service on
            // it directly.
            serviceClient.Open();
            return serviceClient;
        }
    }
}
