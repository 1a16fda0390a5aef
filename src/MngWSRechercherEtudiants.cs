/*
 * Wraps a signed, certificate-authenticated WCF client for a student search web service and turns
 * its responses into application objects and message lists. The constructor chooses the endpoint
 * from the school's configured server certificate name and opens the client once, so both query
 * methods share one open channel. RechercherEtudiants builds a criteria request from whichever
 * search fields are filled, and LireEtudiant reads one student by number. Each method logs under
 * the service's request id, copies error, warning or info messages into the caller's list and
 * stores the raw response in a property. On any exception the stored response is replaced by a
 * synthetic failure response built from the exception, and the method returns its count instead of
 * rethrowing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Threading;

namespace CylaNia
{
    /// <summary>
    /// attSERVICE_TARGET_ADDRESS and InitialiserBinding are not declared in this class and are used
    /// as members inherited from MngWS.
    /// </summary>
    class MngWSRechercherEtudiants : MngWS
    {
        //==========================================//
        //              Attributs                   //
        //==========================================//

        public DateTime AttDateRequestRechercherEtudiants { get; set; }
        /// <summary>
        /// Set to DateTime.Now only when RechercherEtudiants reaches the end of its try block; the
        /// catch path leaves the previous value in place.
        /// </summary>
        public DateTime AttDateResponseRechercherEtudiants { get; set; }
        /// <summary>
        /// Written by both methods right after the service call returns, so it holds the id of
        /// whichever call last reached the service; a call that throws before returning leaves it
        /// unchanged.
        /// </summary>
        public string AttRequestId { get; set; }
        /// <summary>
        /// Holds the last search response; after any exception it is a synthetic response with
        /// success false and one error whose code is the exception's HResult and whose description
        /// is its message.
        /// </summary>
        public RechercherEtudiantsReponseType AttReponseRechercherEtudiants { get; set; }
        /// <summary>
        /// Created and opened once in the constructor and reused by both RechercherEtudiants and
        /// LireEtudiant.
        /// </summary>
        public SEPSRechercheEtudiantsV1PortTypeClient attClientSEPSRechercherEtudiants { get; set; }

        /// <summary>
        /// Last read response, replaced in the same way as AttReponseRechercherEtudiants but by
        /// LireEtudiant.
        /// </summary>
        public LireEtudiantReponseType AttReponseLireEtudiant { get; set; }


        //==========================================//
        //              Constructeur                //
        //==========================================//
        public MngWSRechercherEtudiants()
        {
            // Production is the default; the address is switched to the test endpoint only when
            // the school's server certificate name equals the development certificate name.
            attSERVICE_TARGET_ADDRESS = "https://services-web.etnic.be/seps/rechercheEtudiants/v1"; // PROD !
            if (ClEcole.AttNomCertificatEtnicServeurSielDB == ClCertificat.cstNomCertifEtnicDEV)
            {
                attSERVICE_TARGET_ADDRESS = "https://services-web.tq.etnic.be/seps/rechercheEtudiants/v1"; // TQ
            }

            // The client reads MngCertificats.AttCertificatEcole and AttCertificatEtnic here, so
            // both must be set before this object is constructed.
            attClientSEPSRechercherEtudiants = GetWSClientSEPSRechercheEtudiantsWithCertificate(targetAddress_in: attSERVICE_TARGET_ADDRESS);
        }


        // -------------------------------------------------------
        //             RechercherEtudiants
        // -------------------------------------------------------
        internal int RechercherEtudiants(ArrayList lstEtudiants_out
                                        , ArrayList lstMessages_out
                                        , string strNissARechercher_in = ""
                                        , string strNomARechercher_in = ""
                                        , string strPrenomARechercher_in = ""
                                        , DateTime? dtmNaissanceDateARechercher_in = null
                                        , string strNaissanceAnneeARechercher_in = ""
                                        , string strSexeARechercher_in = ""
                                        , bool blnForceRn_in = false
                                        )
        {
            string strRequestId = "";
            string strMsgAAfficher = "";

            // Number of students added to lstEtudiants_out and the method's return value; it stays
            // 0 on every failure path unless an exception occurs partway through converting
            // students.
            int intNoEtudiant = 0;
            int intNoMessage = 0; //  :  SEN en-tête
            string strMessage; //  :  SEN en-tête


            // forcer la culture a fr-BE
            CultureInfo fr_BE_Culture = new CultureInfo("fr-BE"); // fr or fr-BE
            // Both cultures change on the calling thread and stay changed after the method
            // returns.
            System.Threading.Thread.CurrentThread.CurrentCulture = fr_BE_Culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = fr_BE_Culture;


            RechercherEtudiantsRequeteType lcRechercherEtudiantsRequeteType = new RechercherEtudiantsRequeteType();
            RechercherEtudiantsReponseType lcRechercherEtudiantsReponseType;




            // Preparation 
            // ---------------------
            ItemsChoiceType[] itemsChoiceType = new ItemsChoiceType[0];
            // The request uses two parallel arrays: ItemsElementName says which criterion each
            // entry of Items is, so both must be resized together and written at the same index.
            object[] listeCriteres = new object[0];
            // Criteria are appended in a fixed order (niss, nom, prenom, dateNaissance, sexe) and
            // null or empty strings add nothing; with every argument at its default both arrays
            // stay empty and the request carries no criterion.
            int intNombreDeCriteres = 0;

            // Constitution des critères
            if (!string.IsNullOrEmpty(strNissARechercher_in))
            {
                // Grow both arrays by one and write at the new last index; with only a name given,
                // for example, nom ends up at index 0 and the arrays have length 1.
                intNombreDeCriteres++;
                Array.Resize(ref itemsChoiceType, intNombreDeCriteres);
                Array.Resize(ref listeCriteres, intNombreDeCriteres);
                itemsChoiceType[intNombreDeCriteres - 1] = ItemsChoiceType.niss;
                listeCriteres[intNombreDeCriteres - 1] = strNissARechercher_in;
            }
            if (!string.IsNullOrEmpty(strNomARechercher_in))
            {
                intNombreDeCriteres++;
                Array.Resize(ref itemsChoiceType, intNombreDeCriteres);
                Array.Resize(ref listeCriteres, intNombreDeCriteres);
                itemsChoiceType[intNombreDeCriteres - 1] = ItemsChoiceType.nom;
                listeCriteres[intNombreDeCriteres - 1] = strNomARechercher_in;
            }
            if (!string.IsNullOrEmpty(strPrenomARechercher_in))
            {
                intNombreDeCriteres++;
                Array.Resize(ref itemsChoiceType, intNombreDeCriteres);
                Array.Resize(ref listeCriteres, intNombreDeCriteres);
                itemsChoiceType[intNombreDeCriteres - 1] = ItemsChoiceType.prenom;
                listeCriteres[intNombreDeCriteres - 1] = strPrenomARechercher_in;
            }
            // Year and full date share one dateNaissance entry: the year string is written first
            // and a given date overwrites it. With year "1990" and a date of 3 March 1990 the
            // value sent is "1990-03-03"; with the year alone it is "1990".
            if (!string.IsNullOrEmpty(strNaissanceAnneeARechercher_in) || dtmNaissanceDateARechercher_in != null)
            {
                intNombreDeCriteres++;
                Array.Resize(ref itemsChoiceType, intNombreDeCriteres);
                Array.Resize(ref listeCriteres, intNombreDeCriteres);
                itemsChoiceType[intNombreDeCriteres - 1] = ItemsChoiceType.dateNaissance;
                listeCriteres[intNombreDeCriteres - 1] = strNaissanceAnneeARechercher_in;
                if (dtmNaissanceDateARechercher_in != null)
                {
                    itemsChoiceType[intNombreDeCriteres - 1] = ItemsChoiceType.dateNaissance;
                    // An explicit pattern and culture give a yyyy-MM-dd string no matter what the
                    // fr-BE thread culture would produce.
                    listeCriteres[intNombreDeCriteres - 1] = ((DateTime)dtmNaissanceDateARechercher_in).ToString("yyyy-MM-dd", new CultureInfo("fr-FR"));
                }
            }

            // Only exactly "M", "F" or "X" add a sexe criterion, stored as the SexeType enum
            // value; lowercase, empty or any other string is silently ignored.
            switch (strSexeARechercher_in)
            {
                case ("M"):
                case ("F"):
                case ("X"):
                    intNombreDeCriteres++;
                    Array.Resize(ref itemsChoiceType, intNombreDeCriteres);
                    Array.Resize(ref listeCriteres, intNombreDeCriteres);
                    itemsChoiceType[intNombreDeCriteres - 1] = ItemsChoiceType.sexe;
                    switch (strSexeARechercher_in)
                    {
                        case ("M"):
                            listeCriteres[intNombreDeCriteres - 1] = SexeType.M;
                            break;
                        case ("F"):
                            listeCriteres[intNombreDeCriteres - 1] = SexeType.F;
                            break;
                        case ("X"):
                            listeCriteres[intNombreDeCriteres - 1] = SexeType.X;
                            break;
                    }
                    break;
                default:
                    break;
            }

            // Assigned only after every criterion is added, because Array.Resize replaces the
            // array object and an earlier assignment would leave the request pointing at an
            // outdated array.
            lcRechercherEtudiantsRequeteType.ItemsElementName = itemsChoiceType;
            lcRechercherEtudiantsRequeteType.Items = listeCriteres;

            try
            {
                // Recherche des étudiants
                // -----------------------
                strRequestId = null;

                // strRequestId is null going in and receives the service's id through the ref
                // argument; every log line below is keyed on it, which is why logging starts only
                // after the call returns.
                lcRechercherEtudiantsReponseType = attClientSEPSRechercherEtudiants.rechercherEtudiants(requestId: ref strRequestId, rechercherEtudiants1: lcRechercherEtudiantsRequeteType);
                AttReponseRechercherEtudiants = lcRechercherEtudiantsReponseType;
                AttRequestId = strRequestId;

                // Log grand public
                ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "RechercherEtudiants_BEGIN");

                // Log détail entrant
                strMsgAAfficher = "Niss : " + strNissARechercher_in + " - Nom : " + strNomARechercher_in + " - Prenom : " + strPrenomARechercher_in + " - Dt Naiss : " + dtmNaissanceDateARechercher_in.ToString() + "/" + strNaissanceAnneeARechercher_in
                                + " - Sexe : " + strSexeARechercher_in + " - Forcer RN : " + blnForceRn_in.ToString();
                // A null birth date prints as an empty string here, since Nullable.ToString
                // returns "" when there is no value.
                ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "RechercherEtudiants_IN", strDetailLigneAAjouter: strMsgAAfficher);
                ClDebug.AfficherXMLEnvoyeSIEL(strMsgAAfficher);

                // Debug Log - XML RESPONSE
                bool boolGetSuccess = AttReponseRechercherEtudiants.success;
                // Only the success flag is sent to the debug output, not the response content.
                ClDebug.AfficherXMLRecuSIEL(boolGetSuccess.ToString());


                // validation de la réponse WS
                if (lcRechercherEtudiantsReponseType.success == false)
                {
                    // On failure, errors take precedence: when errors are present, warnings in the
                    // same response are not examined.
                    if (lcRechercherEtudiantsReponseType.messages.error != null)
                    {
                        intNoMessage = 0;
                        strMessage = " ( no/nm : " + strNissARechercher_in + " " + strNomARechercher_in + ")";
                        strMsgAAfficher = "Error " + strMessage;
                        // The text grows per message: after two errors it holds "- Description 1",
                        // the first error's description, zone and code, then "- Description 2" and
                        // the second error's details.
                        foreach (MessageType message in lcRechercherEtudiantsReponseType.messages.error)
                        {
                            intNoMessage++;
                            strMsgAAfficher = strMsgAAfficher + " - Description " + intNoMessage;
                            // The debug display receives the text before the current message's
                            // details are appended, while the message object itself is passed
                            // separately.
                            ClDebug.AfficherErreurSIEL(strIdLog_in: strRequestId, strTraitementLog_in: "EnvoyerEtudiantALaCF_LOG WS 200", strMsg_in: strMsgAAfficher, msgError_in: message);
                            strMsgAAfficher = strMsgAAfficher + "  - " + message.description + " / " + message.zone + " / " + message.code;
                            lstMessages_out.Add(message);
                        }
                        Exception ex = new Exception("WS 201 - " + strMsgAAfficher);
                        ClDebug.GererErreur(ex, strRequestId, "RechercherEtudiants_LOG WS 209", strMsgAAfficher);
                        // Thrown to reach the catch below, which returns without rethrowing;
                        // GererErreur therefore runs twice for this failure, here with its default
                        // display and in the catch with blnAfficherMsg_in false, and the service's
                        // own error response in AttReponseRechercherEtudiants is replaced by the
                        // synthetic one.
                        throw ex;
                    }
                    else if (lcRechercherEtudiantsReponseType.messages.warning != null)
                    {
                        // Warnings are collected but not thrown; execution falls through to set
                        // the response date and return 0, since no students are read when success
                        // is false.
                        intNoMessage = 0;
                        strMessage = "( no/nm : " + strNissARechercher_in + " " + strNomARechercher_in + ")";
                        strMsgAAfficher = "Warning " + strMessage;
                        foreach (MessageType message in lcRechercherEtudiantsReponseType.messages.warning)
                        {
                            intNoMessage++;
                            strMsgAAfficher = strMsgAAfficher + " - Description " + intNoMessage;
                            // Affichage uniquement si la DEBUG est activée
                            ClDebug.AfficherMessageSIEL(strIdLog_in: strRequestId, strTraitementLog_in: "RechercherEtudiants WS 219", strMsg_in: strMsgAAfficher, msgInfo_in: message);
                            lstMessages_out.Add(message);
                        }
                    }
                    else // Sortie du WS sans SUCCES mais sans message
                    {
                        // With neither errors nor warnings, a synthetic message holding only a
                        // description is added, so the caller still sees why nothing came back.
                        string strMessageAValider;
                        strMessageAValider = " ( no/nm : " + strNissARechercher_in + " " + strNomARechercher_in + ")";
                        strMsgAAfficher = "WebService Siel signale un appel sans succès mais ne donne pas d'erreur et pas de warning" + strMessageAValider;
                        MessageType lc = new MessageType();
                        lc.description = strMsgAAfficher;
                        lstMessages_out.Add(lc);

                        ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "RechercherEtudiants_END", strDetailLigneAAjouter: "0 record - SIEL sans succès et sans msg");
                    }
                }
                else
                {
                    // On success every info message is copied to lstMessages_out before the
                    // students are processed.
                    intNoMessage = 0;
                    strMessage = "( no/nm : " + strNissARechercher_in + " " + strNomARechercher_in + ")";
                    strMsgAAfficher = "Info " + strMessage;
                    foreach (MessageType message in lcRechercherEtudiantsReponseType.messages.info)
                    {
                        intNoMessage++;

                        strMsgAAfficher = strMsgAAfficher + " - Description " + intNoMessage;
                        // Affichage uniquement si la DEBUG est activée
                        ClDebug.AfficherMessageSIEL(strIdLog_in: strRequestId, strTraitementLog_in: "RechercherEtudiants WS 253", strMsg_in: strMsgAAfficher, msgInfo_in: message);
                        lstMessages_out.Add(message);
                    }

                    // Count() is the LINQ extension over the response array; an empty result only
                    // logs "0 record(s)" and returns 0.
                    if (lcRechercherEtudiantsReponseType.response.Count() == 0)
                    {
                        ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "RechercherEtudiants_END", strDetailLigneAAjouter: lcRechercherEtudiantsReponseType.response.Count().ToString() + " record(s)");
                    }
                    else
                    {

                        // lcRechercherEtudiantsReponseType.response contient un objet
                        // Log détail sortant
                        strMsgAAfficher = "=== RechercherEtudiants_OUT \t" + strRequestId + "\t===\n";
                        // Each returned student is wrapped in a ClEtudiant, added to the output
                        // list and logged on its own line, so the returned count equals the number
                        // of entries in response.
                        foreach (EtudiantType objReponseResultatRechercherEtudiants in lcRechercherEtudiantsReponseType.response)
                        {
                            intNoEtudiant++;
                            ClEtudiant clEtud = new ClEtudiant(objReponseResultatRechercherEtudiants);
                            lstEtudiants_out.Add(clEtud);
                            ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "RechercherEtudiants_OUT", strDetailLigneAAjouter: clEtud.DonnerLogEtudiant());
                        }
                        ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "RechercherEtudiants_END", strDetailLigneAAjouter: lcRechercherEtudiantsReponseType.response.Count().ToString() + " record(s)");
                    }
                }
                // Reached on success and on the warning or no-message failure paths, never after
                // an exception.
                AttDateResponseRechercherEtudiants = DateTime.Now;
                return intNoEtudiant;
            }
            catch (Exception ex)
            {
                // Logs without displaying a message, then swaps the stored response for a failure
                // response. A caller that only looks at the return value sees 0 for both an empty
                // search and a failure, and must check AttReponseRechercherEtudiants.success or
                // lstMessages_out to tell them apart.
                ClDebug.GererErreur(ex, strRequestId, "RechercherEtudiants_LOG WS 285", "( no/nm : " + strNissARechercher_in + " " + strNomARechercher_in + ")", blnAfficherMsg_in: false);

                RechercherEtudiantsReponseType lcRechercherEtudiantsReponseType2 = new RechercherEtudiantsReponseType
                {
                    success = false
                };

                lcRechercherEtudiantsReponseType2.messages = new messages
                {
                    error = new[] {
                        new MessageType
                        {
                             code = ex.HResult.ToString()
                            ,description = ex.Message
                        }
                    }
                };
                AttReponseRechercherEtudiants = lcRechercherEtudiantsReponseType2;
                // Returns the count reached so far: 0 in most cases, but if an exception occurs
                // while students are being converted, those already added stay in lstEtudiants_out
                // and are counted.
                return intNoEtudiant;
            }
        }



        // -------------------------------------------------------
        //             LireEtudiant
        // -------------------------------------------------------
        internal int LireEtudiant(ref ClEtudiant clEtudiantLu_out
                                 , ArrayList lstMessages_out
                                 , string strNoCF_in
                                 )
        {
            string strRequestId = "";
            string strMsgAAfficher = "";

            // Either 0 or 1: incremented once only when the read succeeds.
            int intNoEtudiant = 0;
            int intNoMessage = 0; //  :  SEN en-tête
            string strMessage; //  :  SEN en-tête


            // forcer la culture a fr-BE
            CultureInfo fr_BE_Culture = new CultureInfo("fr-BE"); // fr or fr-BE
            System.Threading.Thread.CurrentThread.CurrentCulture = fr_BE_Culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = fr_BE_Culture;


            // The request carries only cfNum, taken unchanged from strNoCF_in.
            LireEtudiantRequeteType lcLireEtudiantRequeteType = new LireEtudiantRequeteType();
            LireEtudiantReponseType lcLireEtudiantReponseType;




            // Preparation 
            // ---------------------
            lcLireEtudiantRequeteType.cfNum = strNoCF_in;


            try
            {
                // Recherche des étudiants
                // -----------------------
                strRequestId = null;

                // Same client and request-id pattern as RechercherEtudiants, but
                // AttReponseLireEtudiant and AttRequestId are stored only after the incoming log
                // lines are written, so an exception from logging leaves them at their previous
                // values until the catch replaces the response.
                lcLireEtudiantReponseType = attClientSEPSRechercherEtudiants.lireEtudiant(requestId: ref strRequestId, lireEtudiant1: lcLireEtudiantRequeteType);
                // Log grand public
                ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "LireEtudiant_BEGIN");

                // Log détail entrant
                strMsgAAfficher = "No CF : " + strNoCF_in;
                ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "LireEtudiant_IN", strDetailLigneAAjouter: strMsgAAfficher);
                ClDebug.AfficherXMLEnvoyeSIEL(strMsgAAfficher);

                AttReponseLireEtudiant = lcLireEtudiantReponseType;
                AttRequestId = strRequestId;

                // Debug Log - XML RESPONSE
                bool boolGetSuccess = AttReponseLireEtudiant.success;
                ClDebug.AfficherXMLRecuSIEL(boolGetSuccess.ToString());


                // validation de la réponse WS
                if (lcLireEtudiantReponseType.success == false)
                {
                    // Same precedence as in RechercherEtudiants: errors are handled first and
                    // warnings only when there are no errors.
                    if (lcLireEtudiantReponseType.messages.error != null)
                    {
                        intNoMessage = 0;
                        strMessage = " ( no CF : " + strNoCF_in + ")";
                        strMsgAAfficher = "Error " + strMessage;
                        foreach (MessageType message in lcLireEtudiantReponseType.messages.error)
                        {
                            intNoMessage++;
                            strMsgAAfficher = strMsgAAfficher + " - Description " + intNoMessage;
                            ClDebug.AfficherErreurSIEL(strIdLog_in: strRequestId, strTraitementLog_in: "LireEtudiant_LOG WS 409", strMsg_in: strMsgAAfficher, msgError_in: message);
                            strMsgAAfficher = strMsgAAfficher + "  - " + message.description + " / " + message.zone + " / " + message.code;
                            lstMessages_out.Add(message);
                        }
                        Exception ex = new Exception("WS 417 - " + strMsgAAfficher);
                        ClDebug.GererErreur(ex, strRequestId, "LireEtudiant_LOG WS 418", strMsgAAfficher);
                        // Caught below, which returns 0 and replaces AttReponseLireEtudiant with a
                        // synthetic failure response.
                        throw ex;
                    }
                    else if (lcLireEtudiantReponseType.messages.warning != null)
                    {
                        // Warnings are only collected; control then reaches the final return with
                        // intNoEtudiant still 0.
                        intNoMessage = 0;
                        strMessage = "( no CF : " + strNoCF_in + ")";
                        strMsgAAfficher = "Warning " + strMessage;
                        foreach (MessageType message in lcLireEtudiantReponseType.messages.warning)
                        {
                            intNoMessage++;
                            strMsgAAfficher = strMsgAAfficher + " - Description " + intNoMessage;
                            // Affichage uniquement si la DEBUG est activée
                            ClDebug.AfficherMessageSIEL(strIdLog_in: strRequestId, strTraitementLog_in: "LireEtudiant WS 444", strMsg_in: strMsgAAfficher, msgInfo_in: message);
                            lstMessages_out.Add(message);
                        }
                    }
                    else // Sortie du WS sans SUCCES mais sans message
                    {
                        string strMessageAValider;
                        strMessageAValider = " ( no CF : " + strNoCF_in + ")";
                        strMsgAAfficher = "WebService Siel signale un appel sans succès mais ne donne pas d'erreur et pas de warning" + strMessageAValider;
                        MessageType lc = new MessageType();
                        lc.description = strMsgAAfficher;
                        lstMessages_out.Add(lc);

                        ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "LireEtudiant_END", strDetailLigneAAjouter: "0 record - SIEL sans succès et sans msg");
                        // Returns 0 early; the warning path reaches the same result through the
                        // final return.
                        return intNoEtudiant; // Sortie du CF avec une validation sans succès et sans WARNING / ERROR 
                    }
                }
                else
                {
                    intNoMessage = 0;
                    strMessage = "( no CF : " + strNoCF_in + ")";
                    strMsgAAfficher = "Info " + strMessage;
                    foreach (MessageType message in lcLireEtudiantReponseType.messages.info)
                    {
                        intNoMessage++;

                        strMsgAAfficher = strMsgAAfficher + " - Description " + intNoMessage;
                        // Affichage uniquement si la DEBUG est activée
                        ClDebug.AfficherMessageSIEL(strIdLog_in: strRequestId, strTraitementLog_in: "LireEtudiant WS 479", strMsg_in: strMsgAAfficher, msgInfo_in: message);
                        lstMessages_out.Add(message);
                    }

                    // On success exactly one student is counted.
                    intNoEtudiant++;
                    // clEtudiantLu_out is passed by ref but never reassigned: fields are written
                    // on the caller's existing object, so it must be non-null here. The CF number
                    // is the one requested, not one read back; niss, nom and prenom come from
                    // response.etudiant.cfwbDetails.
                    clEtudiantLu_out.AttNoFWB = strNoCF_in;
                    clEtudiantLu_out.AttNoRN = lcLireEtudiantReponseType.response.etudiant.cfwbDetails.niss;
                    clEtudiantLu_out.AttNom = lcLireEtudiantReponseType.response.etudiant.cfwbDetails.nom;
                    clEtudiantLu_out.AttPrenom = lcLireEtudiantReponseType.response.etudiant.cfwbDetails.prenom;

                    // lcLireEtudiantReponseType.response contient un objet
                    // Log détail sortant
                    ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "LireEtudiant_OUT", strDetailLigneAAjouter: clEtudiantLu_out.DonnerLogEtudiant());
                    ClLog.AjouterLigneAuLogSIEL(RequestId: strRequestId, strLigneTypeLog: "LireEtudiant_END", strDetailLigneAAjouter: "1 record");
                }
                return intNoEtudiant;
            }
            catch (Exception ex)
            {
                // Same handling as in RechercherEtudiants: logged without display, stored response
                // replaced, count returned.
                ClDebug.GererErreur(ex, strRequestId, "LireEtudiant_LOG WS 492", "( no CF : " + strNoCF_in + ")", blnAfficherMsg_in: false);

                LireEtudiantReponseType lcLireEtudiantReponseType2 = new LireEtudiantReponseType
                {
                    success = false
                };

                lcLireEtudiantReponseType2.messages = new messages
                {
                    error = new[] {
                        new MessageType
                        {
                             code = ex.HResult.ToString()
                            ,description = ex.Message
                        }
                    }
                };
                AttReponseLireEtudiant = lcLireEtudiantReponseType2;
                return intNoEtudiant;
            }
        }

        // ==============================================
        //                 Client
        // ==============================================
        public SEPSRechercheEtudiantsV1PortTypeClient GetWSClientSEPSRechercheEtudiantsWithCertificate(string targetAddress_in)
        {
            // The binding comes from the inherited InitialiserBinding and is given the same
            // address used for the endpoint.
            CustomBinding bindingDuWebService = InitialiserBinding(targetAddress_in);

            EndpointAddress endpointAddress = new EndpointAddress(new Uri(targetAddress_in));

            SEPSRechercheEtudiantsV1PortTypeClient clientSEPSRechercherEtudiants = new SEPSRechercheEtudiantsV1PortTypeClient(bindingDuWebService, endpointAddress);
            // The school's certificate signs outgoing messages and is located by store location,
            // store name, search type and search value held in MngCertificats.AttCertificatEcole.
            clientSEPSRechercherEtudiants.ClientCredentials.ClientCertificate.SetCertificate(MngCertificats.AttCertificatEcole.AttStoreLocation
                                                                                             , MngCertificats.AttCertificatEcole.AttStoreName
                                                                                             , MngCertificats.AttCertificatEcole.AttTypeRechCertif
                                                                                             , MngCertificats.AttCertificatEcole.AttNomCertif
                                                                                             );
            // The service certificate is always looked up in TrustedPeople, whatever store name
            // AttCertificatEtnic records.
            clientSEPSRechercherEtudiants.ClientCredentials.ServiceCertificate.SetDefaultCertificate(MngCertificats.AttCertificatEtnic.AttStoreLocation
                                                                                                     , StoreName.TrustedPeople                                               // StoreName.TrustedPeople
                                                                                                     , MngCertificats.AttCertificatEtnic.AttTypeRechCertif
                                                                                                     , MngCertificats.AttCertificatEtnic.AttNomCertif
                                                                                                    );
            // PeerTrust accepts the service certificate when it is present in the TrustedPeople
            // store, the same store the default certificate is read from, rather than validating a
            // certificate chain.
            clientSEPSRechercherEtudiants.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.PeerTrust; // https://docs.microsoft.com/en-us/dotnet/framework/wcf/feature-details/how-to-configure-certificate-validation
            // Messages are signed but not encrypted.
            clientSEPSRechercherEtudiants.Endpoint.Contract.ProtectionLevel = ProtectionLevel.Sign;
            // Credentials become read-only once a WCF client is opened, so every certificate
            // setting above must come before Open.
            clientSEPSRechercherEtudiants.Open();

            return clientSEPSRechercherEtudiants;
        }
    }

}
