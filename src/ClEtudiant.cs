/*
 * Holds one student record and moves it between an Access table read through OleDb, DataGridView
 * rows, a web-service EtudiantType and an outgoing registration request. Data comes in through
 * Charger, which queries [T Etudiants] by id or initial number, or through one of the Completer
 * methods that the matching constructor calls. Computed properties then turn the local codes into
 * the official ones through the MngLibelles dictionaries, and they reformat dates, national
 * numbers and postal codes. SauverRNetNoCF writes the national number and cfNum back.
 * ValiderCompleterEtudiantDetailsCF builds the registration details and gathers every missing item
 * into one message, and static helpers classify and check national numbers.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

//WS
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace CylaNia
{
    class ClEtudiant
    {
        /// <summary>
        /// Names of the DataGridView columns that CompleterAvecLigneDataGrid reads. Each value is
        /// the name of a property of this class, and the birth-date column is the formatted string
        /// property, not the DateTime.
        /// </summary>
        public const string cstNomAttributAttId = "AttId";
        public const string cstNomAttributAttNoInitiale = "AttNoInitiale";
        public const string cstNomAttributAttNom = "AttNom";
        public const string cstNomAttributAttPrenom = "AttPrenom";
        public const string cstNomAttributAttDateNaissance = "AttNaissanceDateFormatString";
        public const string cstNomAttributAttSexe = "AttSexe";
        public const string cstNomAttributAttNoRN = "AttNoRN";
        public const string cstNomAttributAttNoRNNumerique = "AttNoRNNumerique";
        public const string cstNomAttributAttNoFWB = "AttNoFWB";
        public const string cstNomAttributMessageTechnique = "AttMessageTechnique";
        public const string cstNomAttributMessageEcran = "AttMessageEcran";
        /// <summary>
        /// Local country code for Belgium. It selects the Belgian branches for the birth commune
        /// and the address, and it is the fallback country when no postal-code id is stored.
        /// </summary>
        public const string cstCodeTALNOREXBelgique = "B";
        /// <summary>
        /// The three possible results of IdentifierTypeRN.
        /// </summary>
        public const string cstRNNormal = "RN Normal";
        public const string cstRNBis = "RN Bis";
        public const string cstRNInvalide = "RN invalide";

        /// <summary>
        /// Local student id (Id_Etud). It is the key of Charger's query and of both UPDATE
        /// statements in SauverRNetNoCF.
        /// </summary>
        string _Id;
        string _NoInitiale;
        /// <summary>
        /// cfNum, the number that CompleterAvecWS fills from the web service and that
        /// SauverRNetNoCF writes to the database.
        /// </summary>
        string _NoFWB;
        bool _EnvoyeFWB;

        string _Nom;
        string _Prenom;
        string _Sexe;

        string _NationaliteCodeTalnorex;

        private string _CodeOrigineEtrangere;



        /// <summary>
        /// Birth date. _NaissanceDateType tells how much of it is meaningful: "1" is the full date,
        /// "2" month and year, "3" year only, as the two formatting properties read it.
        /// </summary>
        DateTime _NaissanceDate;
        string _NaissanceDateType;
        string _NaissancePaysCodeTalnorex;
        /// <summary>
        /// Commune number as an integer. It is 0 when the database value was empty or did not
        /// parse.
        /// </summary>
        int _NaissanceCommuneCodeTalnorex;
        string _NaissanceLieu;


        string _NoRN;
        DateTime _DateValiditeCI;

        string _Email;
        /// <summary>
        /// Free-text address line. AttAdresseComplete and AttAdresseRue each fall back on the
        /// other's data.
        /// </summary>
        string _AdresseComplete;
        string _AdresseRue;
        string _AdresseNo;
        string _AdresseBoite;
        string _AdresseCPPays;
        string _AdresseCPId;
        string _AdresseLocalite;

        /// <summary>
        /// The two message fields are only filled from grid rows, in CompleterAvecLigneDataGrid.
        /// </summary>
        string _MessageTechnique;
        string _MessageEcran;       // Libellé à afficher à l'écran


        public string AttId
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string AttNoInitiale
        {
            get { return _NoInitiale; }
            set { _NoInitiale = value; }
        }
        public string AttNom
        {
            get { return _Nom; }
            set { _Nom = value;  }
        }
        public string AttPrenom
        {
            get { return _Prenom; }
            set {_Prenom= value; }
        }
        public string AttSexe
        {
            get { return _Sexe; }
            set { _Sexe = value; }
        }
        /// <summary>
        /// Maps the stored one-letter sex to SexeType. "M" and "F" map directly, and every other
        /// value, including null or empty, gives X.
        /// </summary>
        public SexeType AttSexeFormatCF
        {

            get
            {
                if (!String.IsNullOrEmpty(AttSexe))
                {
                    switch (AttSexe)
                    {
                        case "M":
                            return SexeType.M;
                        case "F":
                            return SexeType.F;
                        case "X":
                            return SexeType.X;
                        default:
                            return SexeType.X;
                    }
                }
                else
                {
                    return SexeType.X;
                }

            }

        }

        public string AttNationaliteCodeTalnorex
        {
            get { return _NationaliteCodeTalnorex; }
            set { _NationaliteCodeTalnorex = value; }
        }
        /// <summary>
        /// Turns the local nationality code into the official code through
        /// MngLibelles.dicoPaysCodeNiss. TryGetValue sets the out value to null on a miss, so it is
        /// reset to "" to keep the result non-null.
        /// </summary>
        public string AttNationaliteCodeCF
        {
            get
            {
                string valeurRetour="";
                if (!String.IsNullOrEmpty(AttNationaliteCodeTalnorex))
                {
                    if (!MngLibelles.dicoPaysCodeNiss.TryGetValue(AttNationaliteCodeTalnorex, out valeurRetour))
                    {
                        valeurRetour = "";
                    }
                }
                return valeurRetour;
            }

        }

        private string AttCodeOrigineEtrangere
        {
            get { return _CodeOrigineEtrangere; }
            set { _CodeOrigineEtrangere = value; }
        }


        public string AttNaissanceDateType
        {
            get { return _NaissanceDateType; }
            set { _NaissanceDateType = value; }

        }
        public DateTime AttNaissanceDate
        {
            get { return _NaissanceDate; }
            set { _NaissanceDate = value;  }
        }
        
        /// <summary>
        /// Display form of the birth date, keeping only the parts the date type vouches for. For 30
        /// July 1985, type "1" gives "30/07/1985", type "2" gives "07/1985" and type "3" gives
        /// "1985". Any other type, including null, gives "".
        /// </summary>
        public string AttNaissanceDateFormatString
        {
            get
            {
                if (!String.IsNullOrEmpty(_NaissanceDate.ToString()))
                {
                    switch (AttNaissanceDateType)
                    {
                        default:
                            return "";
                        case "1":
                            return _NaissanceDate.ToString("dd/MM/yyyy");
                        case "2":
                            return _NaissanceDate.ToString("MM/yyyy");
                        case "3":
                            return _NaissanceDate.ToString("yyyy");
                    }

                }
                else
                {
                    return "";
                }

            }
        }

        /// <summary>
        /// Date form sent in the registration request. Type "1" gives ISO "1985-07-30", while types
        /// "2" and "3" both send only "1985". Other types give "", and
        /// ValiderCompleterEtudiantDetailsCF passes that on without adding an error.
        /// </summary>
        public string AttNaissanceDateFormatCF
        {
            get
            {
                if (!String.IsNullOrEmpty(_NaissanceDate.ToString()))
                {
                    switch (AttNaissanceDateType)
                    {
                        default:
                            return "";
                        case "1":
                            return _NaissanceDate.ToString("yyyy-MM-dd"); 
                        case "2":
                            return _NaissanceDate.ToString("yyyy");
                        case "3":
                            return _NaissanceDate.ToString("yyyy");
                    }

                }
                else
                {
                    return "";
                }
            }
        }

        private string AttNaissancePaysCodeTalnorex
        {
            get { return _NaissancePaysCodeTalnorex; }
            set { _NaissancePaysCodeTalnorex = value; }
        }
        /// <summary>
        /// Same dictionary lookup as AttNationaliteCodeCF, applied to the birth country.
        /// ValiderCompleterEtudiantDetailsCF reports an empty result as missing.
        /// </summary>
        private string AttNaissancePaysCodeCF
        {
            get
            {
                string valeurRetour = "";
                if (!String.IsNullOrEmpty(AttNaissancePaysCodeTalnorex))
                {
                    if (!MngLibelles.dicoPaysCodeNiss.TryGetValue(AttNaissancePaysCodeTalnorex, out valeurRetour))
                    {
                        valeurRetour = "";
                    }
                }
                return valeurRetour;
        }

        }

        private int AttNaissanceCommuneCodeTalnorex
        {
            get { return _NaissanceCommuneCodeTalnorex; }
            set { _NaissanceCommuneCodeTalnorex = value; }
        }
        /// <summary>
        /// Looks up the official commune code using the local commune number as text. An unset
        /// number looks up "0", and a miss gives "".
        /// </summary>
        private string AttNaissanceCommuneCodeCF
        {
            get
            {
                string valeurRetour="";
                if (!String.IsNullOrEmpty(_NaissanceCommuneCodeTalnorex.ToString()))
                {
                    if (!MngLibelles.dicoCommuneAPartirCodeTalnorex.TryGetValue(_NaissanceCommuneCodeTalnorex.ToString(), out valeurRetour))
                    {
                        valeurRetour = "";
                    }
                }
                return valeurRetour;
            }

        }

        private string AttNaissanceLieu
        {
            get { return _NaissanceLieu; }
            set { _NaissanceLieu = value; }
        }

        public String AttNoRN
        {
            get { return _NoRN; }
            set { _NoRN = value; }
        }


        /// <summary>
        /// Digit-only form of the national number: any dots left after
        /// ClToolsString.GarderCaracteresNumeriques are removed. AttNoRNFormatAccess builds on this
        /// value.
        /// </summary>
        public String AttNoRNNumerique
        {
            get
            {
                return ClToolsString.GarderCaracteresNumeriques(AttNoRN).Replace(".",""); 
            }
        }

        /// <summary>
        /// Layout written to the Access column: six digits, a space, three digits, a dash and two
        /// digits, so "85073003328" becomes "850730 033-28". Substring needs at least 11 digits and
        /// throws ArgumentOutOfRangeException with fewer; digits after the eleventh are dropped. An
        /// empty digit string gives "", which SauverRNetNoCF uses to skip the RN update.
        /// </summary>
        public String AttNoRNFormatAccess
        {
            get
            {
                if (!String.IsNullOrEmpty(AttNoRNNumerique))
                {
                    string chaine1 = AttNoRNNumerique.Substring(0, 6);
                    string chaine2 = AttNoRNNumerique.Substring(6, 3);
                    string chaine3 = AttNoRNNumerique.Substring(9, 2);
                    return chaine1 + " " + chaine2 + "-" + chaine3;
                }
                else
                {
                    return "";
                }
            }
        }



        public DateTime AttDateValiditeCI
        {
            get { return _DateValiditeCI; }
            set { _DateValiditeCI = value; }
        }


        public string AttNoFWB
        {
            get { return _NoFWB; }
            set { _NoFWB = value; }
        }

        public bool AttEnvoyeFWB
        {
            get { return _EnvoyeFWB; }
            set { _EnvoyeFWB = value; }
        }

        public String AttEmail
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Returns the stored free-text address when there is one, otherwise builds it from the
        /// parts. Rue "Rue Haute", no "12" and boite "3" give "Rue Haute 12/3"; without a boite the
        /// result is "Rue Haute 12".
        /// </summary>
        public string AttAdresseComplete
        {
            get
            {
                if (!String.IsNullOrEmpty(_AdresseComplete))
                {
                    return _AdresseComplete;
                }
                else
                {
                    if (!String.IsNullOrEmpty(AttAdresseBoite))
                    {
                        return AttAdresseRue + " " + AttAdresseNo + "/" + AttAdresseBoite;
                    }
                    else
                    {
                        return AttAdresseRue + " " + AttAdresseNo;
                    }
                }
            }

            set { _AdresseComplete = value; }
        }

        /// <summary>
        /// Falls back on the free-text address when no separate street is stored, so validation
        /// accepts a record that has only AdrN°Bte. When both fields are empty, this getter and
        /// AttAdresseComplete both end on _AdresseComplete, so they do not recurse into each other.
        /// </summary>
        public string AttAdresseRue
        {
            get
            {
                if (!String.IsNullOrEmpty(_AdresseRue))
                {
                    return _AdresseRue;
                }
                else
                {
                    return _AdresseComplete;
                }

            }
            set { _AdresseRue = value; }
        }

        public string AttAdresseNo
        {
            get { return _AdresseNo; }
            set { _AdresseNo = value; }
        }

        public string AttAdresseBoite
        {
            get { return _AdresseBoite; }
            set { _AdresseBoite = value; }
        }

        public string AttAdresseCPPays
        {
            get { return _AdresseCPPays; }
            set { _AdresseCPPays = value; }
        }
        public string AttAdresseCPId
        {
            get { return _AdresseCPId; }
            set { _AdresseCPId = value; }
        }
        public string AttAdresseLocalite
        {
            get { return _AdresseLocalite; }
            set { _AdresseLocalite = value; }
        }
        /// <summary>
        /// Official commune code, looked up with the key postal code, dash, locality text, for
        /// example "1000-Ville". Both parts must be non-empty, otherwise the result is "" without a
        /// lookup.
        /// </summary>
        public string AttAdresseLocaliteCodeCF
                                {
            get
            {
                string valeurRetour="";
                if (!String.IsNullOrEmpty(AttAdresseCP) && !String.IsNullOrEmpty(AttAdresseLocalite))
                {
                    if (!MngLibelles.dicoCommuneAPartirCPNom.TryGetValue(AttAdresseCP + "-" + AttAdresseLocalite, out valeurRetour))
                    {
                        valeurRetour = "";
                    }
                }
                return valeurRetour;
            }

        }
        /// <summary>
        /// Postal code without its country letters. Letters are stripped from the first three
        /// characters only and the rest is appended unchanged, so "B1000" gives "1000" and "F75001"
        /// gives "75001". A non-empty value shorter than three characters makes Substring throw.
        /// </summary>
        public string AttAdresseCP
        {
            get
            {
                if (!String.IsNullOrEmpty(_AdresseCPPays))
                {
                    String cd = Regex.Replace(_AdresseCPPays.Substring(0, 3), "[a-zA-Z]", "");
                    String cdP = _AdresseCPPays.Substring(3);
                    return (cd + cdP);
                }
                else { return ""; }
            }
           }

        /// <summary>
        /// Country of the address, taken from the postal-code id through dicoCommunePays. An empty
        /// id or "0" is treated as Belgium, and an id missing from the dictionary gives "".
        /// </summary>
        public string AttAdressePaysCodeTALNOREX
        {
            get
            {
                string valeurRetour="";
                if (!String.IsNullOrEmpty(_AdresseCPId) && _AdresseCPId!=null && _AdresseCPId!="0")
                {
                    if (!MngLibelles.dicoCommunePays.TryGetValue(AttAdresseCPId, out valeurRetour))
                    {
                        valeurRetour = "";
                    }
                }
                else
                {
                    valeurRetour = cstCodeTALNOREXBelgique;
                }
                return valeurRetour;
            }

        }
        /// <summary>
        /// Turns the address country into the official code. It is empty when the country could not
        /// be determined or has no entry.
        /// </summary>
        public string AttAdressePaysCodeCF
        {
            get
            {
                string valeurRetour = "";
                if (!String.IsNullOrEmpty(AttAdressePaysCodeTALNOREX))
                {
                    if (!MngLibelles.dicoPaysCodeNiss.TryGetValue(AttAdressePaysCodeTALNOREX, out valeurRetour))
                    {
                        valeurRetour = "";
                    }
                }
                return valeurRetour;
            }

        }
        /// <summary>
        /// Country name for display from dicoPaysLibelle, with the same empty-string fallback on a
        /// miss.
        /// </summary>
        public string AttAdressePaysLibelle
        {
            get
            {
                string valeurRetour = "";
                if (!String.IsNullOrEmpty(AttAdressePaysCodeTALNOREX))
                {
                    if (!MngLibelles.dicoPaysLibelle.TryGetValue(AttAdressePaysCodeTALNOREX, out valeurRetour))
                    {
                        valeurRetour = "";
                    }
                }
                return valeurRetour;
            }

        }

        public string AttMessageEcran
        {
            get { return _MessageEcran; }
            set { _MessageEcran = value; }
        }
        public string AttMessageTechnique
        {
            get { return _MessageTechnique; }
            set { _MessageTechnique = value; }
        }



        /// <summary>
        /// Empty student for callers that set the properties themselves; a call with no arguments
        /// binds to this overload, not the optional-parameter one.
        /// </summary>
        public ClEtudiant()
        {

        }

        /// <summary>
        /// Constructeur d'un étudiant 
        /// </summary>
        /// <param name="strId_in"></param>
        /// <param name="strNoInitiale_in"></param>
        /// <param name="strConnectionDB_in"></param>
        public ClEtudiant(string strId_in="",
                          string strNoInitiale_in="",
                          string strConnectionDB_in="")
        {
            // Only the two identifiers are set here. Charger can then fill in the rest by querying
            // on them.
            AttId = strId_in;
            AttNoInitiale = strNoInitiale_in;
        }

        public ClEtudiant(DataRow dataRecords_In)
        {
            // The row must contain every column that CompleterAvecDB reads.
            CompleterAvecDB(dataRecords_In);
        }

        public ClEtudiant(DataGridViewRow row_in)
        {
            CompleterAvecLigneDataGrid(row_in);

        }

        public ClEtudiant(EtudiantType WS_In)
        {
            CompleterAvecWS(WS_In);

        }


        /// <summary>
        /// Charger un étudiant de la DB, sur base de _AttIdetudiant
        /// </summary>
        /// <returns></returns>
        public Boolean Charger(string strConnectionDB_in = "")
        {
            ArrayList clEtudiants = new ArrayList();

            string strRequeteSQL;
            // Searches by id, and also by initial number when one is known, so either identifier
            // can find the student.
            strRequeteSQL = "SELECT * FROM [T Etudiants]"
                          + " WHERE [T Etudiants].Id_Etud = ? ";
            if (!String.IsNullOrEmpty(this.AttNoInitiale))
            {
                strRequeteSQL += " OR [T Etudiants].NoInit = ? ";
            }
            DataTable dt = new DataTable();
            try
            {
                // An empty connection string falls back to the shared ClDB.AttConnection.
                if (String.IsNullOrEmpty(strConnectionDB_in))
                {
                    strConnectionDB_in = ClDB.AttConnection;
                }

                using (OleDbConnection conn = new OleDbConnection(strConnectionDB_in))
                {
                    conn.Open();
                    using (OleDbDataAdapter data = new OleDbDataAdapter(strRequeteSQL, conn))
                    {
                        // OleDb binds '?' placeholders by position, not by name, so the id must be
                        // added before the initial number to match the order in the query. A null
                        // id is sent as "".
                        data.SelectCommand.Parameters.AddWithValue("@IdEtud", this.AttId ?? "");
                        if (!String.IsNullOrEmpty(this.AttNoInitiale))
                        {
                            data.SelectCommand.Parameters.AddWithValue("@NoInit", this.AttNoInitiale);
                        }
                        data.Fill(dt);
                    }
                    conn.Close();
                }

                // Each row is added to the list only so the rows can be counted, and it is also
                // copied into this instance. With several rows, the instance ends up holding the
                // last one.
                foreach (DataRow dataRecords in dt.Rows)
                {
                    clEtudiants.Add(new ClEtudiant(dataRecords));
                    this.CompleterAvecDB(dataRecords);
                }

                // Exactly one row is a success. No row returns false without logging. Several rows
                // are logged under "DB 313" and also return false, after this instance has already
                // been overwritten.
                if (clEtudiants.Count == 1)
                {
                    return true;
                }
                else if (clEtudiants.Count == 0)
                {
                    return false;
                }
                else
                {
                    ClDebug.GererErreur(new Exception("Anomalie : plusieurs étudiants reçus alors qu'on en attendait qu'un (" + strRequeteSQL + ")"), "DB 313", "ChargerEtudiant", "Prbl lors lecture des étudiants (on attendait un seul étudiant) avec la requête \"" + strRequeteSQL + "\"", false, true);
                    return false;
                }
            }
            catch (Exception exep)
            {
                // Any exception, such as a bad connection or a column missing from the row, is
                // logged under "DB 319" and reported as not found.
                ClDebug.GererErreur(exep, "DB 319", "ChargerEtudiant", "Prbl lors lecture des étudiants avec la requête \"" + strRequeteSQL + "\"", false, true);
                return false;
            }
       }
        /// <summary>
        /// remettre toutes les infos etudiants lues dans la DB
        /// </summary>
        /// <param name="dataRecords_in"></param>
        public void CompleterAvecDB(DataRow dataRecords_in)
        {
            // Each column name must exist in the row or the indexer throws. DBNull values become
            // "" through ToString.
            this.AttId = dataRecords_in["Id_Etud"].ToString();
            this.AttNoInitiale = dataRecords_in["NoInit"].ToString();
            this.AttNoFWB = dataRecords_in["cfNum"].ToString();
            // The direct cast needs a boolean in EtudSelectFWB. A DBNull there throws
            // InvalidCastException, which Charger catches.
            this.AttEnvoyeFWB = (bool)dataRecords_in["EtudSelectFWB"];
            this.AttNom = dataRecords_in["NomEtud"].ToString();
            this.AttPrenom = dataRecords_in["PréEtud"].ToString();
            if (dataRecords_in["DatNais"].ToString() != null)
            {
                // An empty or unparsable date leaves DateTime.MinValue, because TryParse sets its
                // out value to default when it fails.
                DateTime.TryParse(dataRecords_in["DatNais"].ToString(), out DateTime dtetempDateN);
                this.AttNaissanceDate = dtetempDateN;
            }
            this.AttNaissanceDateType = dataRecords_in["ValiditéDatNais"].ToString();
            this.AttSexe = dataRecords_in["Sexe"].ToString();
            this.AttNationaliteCodeTalnorex = dataRecords_in["Id_Nation"].ToString();

            this.AttNaissancePaysCodeTalnorex = dataRecords_in["PaysNais"].ToString();
            this.AttNaissanceLieu = dataRecords_in["LieuNais"].ToString();
            if (dataRecords_in["LieuNais_ID"].ToString() != null)
            {
                // A non-numeric or empty commune id becomes 0.
                int.TryParse(dataRecords_in["LieuNais_ID"].ToString(), out int codeL);
                this.AttNaissanceCommuneCodeTalnorex = codeL;
            }

            this.AttCodeOrigineEtrangere = dataRecords_in["OrigineEtrangere"].ToString();

            // The national number is stored in whatever layout the column holds; AttNoRNNumerique
            // and AttNoRNFormatAccess normalise it when needed.
            this.AttNoRN = dataRecords_in["N°National"].ToString();
            if (dataRecords_in["DateValidCI"].ToString() != null)
            {
                DateTime.TryParse(dataRecords_in["DateValidCI"].ToString(), out DateTime dtetempDateV);
                this.AttDateValiditeCI = dtetempDateV;
            }

            this.AttEmail = dataRecords_in["Internet"].ToString();
            this.AttAdresseComplete = dataRecords_in["AdrN°Bte"].ToString();
            this.AttAdresseRue = dataRecords_in["AdrRue"].ToString();
            this.AttAdresseNo = dataRecords_in["AdrNum"].ToString();
            this.AttAdresseBoite = dataRecords_in["AdrBoite"].ToString();
            this.AttAdresseLocalite = dataRecords_in["Loc"].ToString();
            // CP may carry country letters in front of the digits; AttAdresseCP strips them.
            this.AttAdresseCPPays = dataRecords_in["CP"].ToString();
            this.AttAdresseCPId = dataRecords_in["Code Postal Id"].ToString();
        }
         #region "WS" 
        /// <summary>
        /// Completer l'objet ClEtudiant a partir des colonnes d'une ligne de DataGridView (FrStudentClicked, FrWelcome)
        /// </summary>
        /// <param name="row_in"></param>
        public void CompleterAvecLigneDataGrid(DataGridViewRow row_in)
        {
            // Cells are looked up by the column-name constants, so the grid needs a column for
            // each. A cell whose Value is null makes ToString throw NullReferenceException.
            this.AttId = row_in.Cells[cstNomAttributAttId].Value.ToString();
            this.AttNoInitiale = row_in.Cells[cstNomAttributAttNoInitiale].Value.ToString();
            this.AttNoFWB = row_in.Cells[cstNomAttributAttNoFWB].Value.ToString();
            this.AttNom = row_in.Cells[cstNomAttributAttNom].Value.ToString();
            this.AttPrenom = row_in.Cells[cstNomAttributAttPrenom].Value.ToString();
            if (row_in.Cells[cstNomAttributAttDateNaissance].Value.ToString() != null)
            {
                // The cell holds the formatted birth-date text, so only a full date brings back
                // the day, and a failed parse leaves DateTime.MinValue. AttNaissanceDateType is
                // not set by this method.
                DateTime.TryParse(row_in.Cells[cstNomAttributAttDateNaissance].Value.ToString(), out DateTime dtetempDateV);
                this.AttNaissanceDate = dtetempDateV;
            }
            this.AttSexe = row_in.Cells[cstNomAttributAttSexe].Value.ToString();
            this.AttNoRN = row_in.Cells[cstNomAttributAttNoRN].Value.ToString();
            this.AttMessageTechnique = row_in.Cells[cstNomAttributMessageTechnique].Value.ToString();
            this.AttMessageEcran = row_in.Cells[cstNomAttributMessageEcran].Value.ToString();

        }
        public void CompleterAvecWS(EtudiantType WS_In)
        {
            
            this.AttNoFWB = WS_In.cfNum;

            // Identity comes from the national register details when they are present, otherwise
            // from cfwbDetails. cfwbDetails is used without a null check, so one of the two blocks
            // must be non-null.
            if (WS_In.rnDetails != null)
            {
                this.AttNom = WS_In.rnDetails.nom;
                this.AttPrenom = WS_In.rnDetails.prenom;
                this.AttNoRN = WS_In.rnDetails.niss;
            }
            else
            {
                this.AttNom = WS_In.cfwbDetails.nom;
                this.AttPrenom = WS_In.cfwbDetails.prenom;
                this.AttNoRN = WS_In.cfwbDetails.niss;
            }
        }

        #endregion

        /// <summary>
        /// Sauver le RNetNoCF d'un étudiant en DB
        /// </summary>
        /// <param name="strMessageError_out"></param>
        /// <param name="strConnectionDB_in"></param>
        /// <returns></returns>
        public bool SauverRNetNoCF(ref string strMessageError_out,
                                   string strConnectionDB_in = "")
        {
            // Cleared first so that a caller reusing the variable sees no stale message after a
            // success.
            strMessageError_out = "";

            string strRequeteSQLUpdateNoRN = " UPDATE [T Etudiants] SET ";
            strRequeteSQLUpdateNoRN += "  [N°National] = ? ";
            strRequeteSQLUpdateNoRN += " WHERE [T Etudiants].Id_Etud = ? ";

            string strRequeteSQLUpdateNoCF = " UPDATE [T Etudiants] SET ";
            strRequeteSQLUpdateNoCF += "  [cfNum] = ? ";
            strRequeteSQLUpdateNoCF += " WHERE [T Etudiants].Id_Etud = ? ";

            // Context text attached to every error this method logs, and it names both statements.
            string strMessageChrono = "Màj du no CF/RN de l'étudiant " + this.AttId
                                    + " " + this.AttNom + " " + this.AttPrenom
                                    + "  avec la requête \"" + strRequeteSQLUpdateNoRN
                                    + "\"  et/ou avec la requête \"" + strRequeteSQLUpdateNoCF + "\"";

            try
            {
                // Without an id, neither update can target a row, so the method logs "DB 892" and
                // returns false without opening the database.
                if (!String.IsNullOrEmpty(this.AttId))
                {
                    if (String.IsNullOrEmpty(strConnectionDB_in))
                    {
                        strConnectionDB_in = ClDB.AttConnection;
                    }
                    using (OleDbConnection conn = new OleDbConnection(strConnectionDB_in))
                    {
                        conn.Open();
                        int intNbreModifsRecordsRN=0;
                        int intNbreModifsRecordsCF=0;

                        // The RN update runs only when a formatted number can be built, and it
                        // stores the number in the "000000 000-00" layout. The CF update runs only
                        // when cfNum is known, and each counter stays 0 when its update is
                        // skipped.
                        if (this.AttNoRNFormatAccess !="")
                        {
                            using (OleDbCommand cmd = new OleDbCommand(strRequeteSQLUpdateNoRN, conn))
                            {
                                cmd.Parameters.AddWithValue("@NoRN", this.AttNoRNFormatAccess);
                                cmd.Parameters.AddWithValue("@IdEtud", this.AttId);
                                cmd.ExecuteNonQuery();
                                intNbreModifsRecordsRN = cmd.ExecuteNonQuery();
                            }
                        }

                        if (!String.IsNullOrEmpty(this.AttNoFWB))
                        {
                            using (OleDbCommand cmd = new OleDbCommand(strRequeteSQLUpdateNoCF, conn))
                            {
                                cmd.Parameters.AddWithValue("@NoCF", this.AttNoFWB);
                                cmd.Parameters.AddWithValue("@IdEtud", this.AttId);
                                cmd.ExecuteNonQuery();
                                intNbreModifsRecordsCF = cmd.ExecuteNonQuery();
                            }
                        }
 

                        // Succeeds when either update changed exactly one row: RN changing one row
                        // with cfNum empty gives counts 1 and 0, so true. Two zeros mean no row
                        // has this id ("DB 902"). Any other mix, such as 2 and 0, is logged as
                        // several students sharing the id ("DB 911").
                        if (intNbreModifsRecordsCF==1 || intNbreModifsRecordsRN == 1)
                        {
                            return true;
                        }
                        else
                        {
                            if (intNbreModifsRecordsCF == 0 && intNbreModifsRecordsRN == 0)
                            {
                                strMessageError_out = "Problème DB - Etudiant absent en DB - Aucun record a été mis à jour";
                                ClDebug.GererErreur(new Exception(strMessageChrono)
                                                                     , "DB 902"
                                                                     , "SauverRNetNoCF"
                                                                     , strMessageError_out + " - " + strMessageChrono
                                                                     , false, true);
                            }
                            else
                            {
                                strMessageError_out = "Problème DB - Plusieurs étudiants présents en DB - Plusieurs records ont été mis à jour";
                                ClDebug.GererErreur(new Exception(strMessageChrono)
                                                                     , "DB 911"
                                                                     , "SauverRNetNoCF"
                                                                     , strMessageError_out + " - " + strMessageChrono
                                                                     , false, true);
                            }
                            return false;
                        }
                    }
                }
                else
                {
                    strMessageError_out = "Problème DB - Id client ou  No CF considéré comme inconnu - Aucun record a été mis à jour";
                    ClDebug.GererErreur(new Exception(strMessageChrono)
                                                         , "DB 892"
                                                         , "SauverRNetNoCF"
                                                         , strMessageError_out + " - " + strMessageChrono
                                                         , false, true);
                    return false;
                }

            }
            catch (Exception exep)
            {
                // The exception text is passed back through the out message as well as being
                // logged.
                strMessageError_out = "Problème DB - Aucun record a été mis à jour (" + exep.Message + ")";
                ClDebug.GererErreur(exep
                                                     , "DB 900"
                                                     , "SauverRNetNoCF"
                                                     , "Try-catch - lors de l'update d'un étudiant - " + strMessageChrono
                                                     , true, true);
                return false;
            }
        }

        /// <summary>
        /// Valider et compléter EtudiantDetails pour inscription en CF
        /// </summary>
        /// <param name="msgErreur_out"></param>
        /// <param name="reqEtudiant_inout"></param>
        /// <returns></returns>
        public bool ValiderCompleterEtudiantDetailsCF(ref string msgErreur_out, ref EnregistrerEtudiantRequeteType reqEtudiant_inout)
        {
            // Each failed check adds its sentence to the front of msgErreur_out, so the problems
            // are listed in reverse order of checking. The method returns true only when the
            // message stays empty.
            msgErreur_out = "";
            // The details are built in new objects and attached to the request at the end whatever
            // the outcome, so the caller gets a partly filled request even when validation fails.
            EtudiantDetailsType etudiantType = new EtudiantDetailsType();
            NaissanceType   naissanceType    = new NaissanceType();
            LocaliteType    localiteNType    = new LocaliteType();
            AdresseType     adresseType      = new AdresseType();
            LocaliteType localiteAType = new LocaliteType();

            #region "Champs 1 à responsabiliser par la localke"

            if (!String.IsNullOrEmpty(AttNom))
            {
                string txtTrim = AttNom;
                // ----------------------------------------------------------------
                // Nom doit contenir autre chose que des points ou des blancs, sinon ça plante
                // ----------------------------------------------------------------

                txtTrim = txtTrim.Replace(".", " ");
                // Dots become spaces and one double space is collapsed, so "A..B" becomes "A  B"
                // and then "A B".
                txtTrim = txtTrim.Replace("  ", " ");

                etudiantType.nom = txtTrim;
            }
            else
            {
                msgErreur_out = "Il manque le nom.  " + msgErreur_out;
            }

            // The first name is optional: null becomes "" and raises no error. It gets the same
            // dot cleaning as the last name.
            string txtTrimP = AttPrenom ?? "";
            // ----------------------------------------------------------------
            // Nom doit contenir autre chose que des points ou des blancs, sinon ça plante
            // ----------------------------------------------------------------

            txtTrimP = txtTrimP.Replace(".", " ");
            txtTrimP = txtTrimP.Replace("  ", " ");
            etudiantType.prenom = txtTrimP;

            etudiantType.sexe = AttSexeFormatCF;
            // Sexe is a value type, so its companion Specified flag marks it as set.
            // AttSexeFormatCF always yields a value, so the flag is always true.
            etudiantType.sexeSpecified = true;   // On spécifie que ce champ est renseigné

            // The date is not checked. A date type other than "1", "2" or "3" sends an empty date
            // and adds nothing to the message.
            naissanceType.date = AttNaissanceDateFormatCF;

            #endregion

            #region "Champs 2 calculables, mais pas à renseigner avec les infos éventuellement fausses du client"
            // ==================
            //  Pays de naissance
            // ==================
            if (!String.IsNullOrEmpty(AttNaissancePaysCodeCF))
            {
                naissanceType.codePays = AttNaissancePaysCodeCF;
            }
            else
            {
                msgErreur_out = "Il manque le code officiel du pays de naissance ("
                              +  AttNaissancePaysCodeCF + "/" + AttNaissancePaysCodeCF
                              + ").  " + msgErreur_out;
            }
            // ================
            //  Commune naissance
            // ================
            if (AttNaissancePaysCodeTalnorex == cstCodeTALNOREXBelgique)
            {
                if (!String.IsNullOrEmpty(AttNaissanceCommuneCodeCF))
                {
                    localiteNType.code = AttNaissanceCommuneCodeCF;
                }
                else
                {
                    msgErreur_out = "Il manque le code officiel de la localité de la naissance ("
                                  + AttNaissanceCommuneCodeTalnorex.ToString() + "/" + AttNaissanceCommuneCodeCF
                                  + ").  " + msgErreur_out;
                }

                if (!String.IsNullOrEmpty(AttNaissanceLieu))
                {
                    localiteNType.description = AttNaissanceLieu;
                }
                else
                {
                    msgErreur_out = "Il manque la localité de la naissance.  " + msgErreur_out;
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(AttNaissanceLieu))
                {
                    localiteNType.description = AttNaissanceLieu;
                }
                else
                {
                    msgErreur_out = "Il manque le lieu de la naissance.  " + msgErreur_out;
                }
            }
            // ================
            //  Pays de l'adresse
            // ================           
            if (!String.IsNullOrEmpty(AttAdresseRue))
            {
                // A street is required. Number and box are copied with it without checks, and
                // AttAdresseRue may hold the whole free-text address.
                adresseType.rue = AttAdresseRue;
                adresseType.numero = AttAdresseNo;
                adresseType.boite = AttAdresseBoite;
            }
            else
            {
                msgErreur_out = "Il manque la rue de l'adresse.  " + msgErreur_out;
            }
            // A Belgian address whose commune code was found sends the country, the postal code,
            // the commune code and the locality text.
            if (AttAdressePaysCodeTALNOREX == cstCodeTALNOREXBelgique && !String.IsNullOrEmpty(AttAdresseCP) && !String.IsNullOrEmpty(AttAdresseLocaliteCodeCF))
            {
                adresseType.codePays = AttAdressePaysCodeCF;
                adresseType.codePostal = AttAdresseCP; //sans tiret
                localiteAType.code = AttAdresseLocaliteCodeCF;
                localiteAType.description = AttAdresseLocalite;
            }
            else if (!String.IsNullOrEmpty(AttAdresseCPPays) && !String.IsNullOrEmpty(AttAdresseLocalite) && !String.IsNullOrEmpty(AttAdresseCP))
            {
                // Etranger - Pas de  code de la localité à mettre
                adresseType.codePays = AttAdressePaysCodeCF;
                adresseType.codePostal = AttAdresseCP; //sans tiret
                localiteAType.description = AttAdresseLocalite;
            }
            else
            {
                msgErreur_out = "Il manque des données au niveau du pays, de commune de l'adresse "
                                + "(cd pays : "+ AttAdresseCPPays +" - CP : " + AttAdresseCP 
                                + " - cd localité : " + AttAdresseLocaliteCodeCF 
                                + " - localité : " + AttAdresseLocalite + ").  " + msgErreur_out;
            }
            // =============================
            //  Pays de la nationalité
            // =============================
            if (!String.IsNullOrEmpty(AttNationaliteCodeCF))
            {
                etudiantType.codeNationalite = AttNationaliteCodeCF;
            }
            else
            {
                msgErreur_out = "Il manque le code nationalité ("
                              + AttNationaliteCodeTalnorex + "/" + AttNationaliteCodeCF
                              + ").  " + msgErreur_out;
            }
            #endregion

            //-- Completer le type enfant
            naissanceType.localite = localiteNType;
            etudiantType.naissance = naissanceType;

            //-- Completer le parent adresse
            adresseType.localite = localiteAType;
            etudiantType.adresse = adresseType;

            //-- Copier l'etudiantType dans le requeteEnregistrerEtudiant
            reqEtudiant_inout.etudiantDetails = etudiantType;

            if (msgErreur_out=="")
            {
                return true;
            }
            else
            {
                return false;
            }
            }


        /// <summary>
        /// Retourner infos étudiant en ligne de log
        /// </summary>
        /// <returns></returns>
        public String DonnerLogEtudiant()
        {
            // Fields are separated by tabs so a log line can be split into columns. Null fields
            // concatenate as empty text.
            return "Etudiant : " + "\t" + this.AttNom + "\t - " + "\t" + this.AttPrenom
                + "\tNo Rn : " + "\t" + this.AttNoRN
                + "\tNo CF : " + "\t" + this.AttNoFWB
                + "\tNo Talnorex : " + "\t" + this.AttId;
        }


        /// <summary>
        /// Le RN est de type normal ou bis
        /// </summary>
        /// <param name="rn"></param>
        /// <returns></returns>
        public static string IdentifierTypeRN(string rn)
        {
            // Requires exactly 11 characters that parse as a long. A null argument throws
            // NullReferenceException.
            if (rn.Length != 11 || !long.TryParse(rn, out _))
            {
                return cstRNInvalide;
            }

            // Only the first digit of the month field is used: 0 or 1 means a normal number, 2 to
            // 5 a bis number. So month "07" is normal, "27" or "47" is bis, and "67" is invalid.
            string partieMois = rn.Substring(2, 2);

            switch (partieMois[0])
            {
                case '0':
                case '1':
                    return cstRNNormal;
                case '2':
                case '3':
                case '4':
                case '5':
                    return cstRNBis;
                default:
                    return cstRNInvalide;
            }
        }

        /// <summary>
        /// valider RN normal
        /// </summary>
        /// <param name="nrn"></param>
        /// <returns></returns>
        public static bool ValiderRNNormalAvecModulo(string nrn)
        {
            // Same length and numeric check as IdentifierTypeRN, but it answers false.
            if (nrn.Length != 11 || !long.TryParse(nrn, out _))
            {
                return false;
            }

            // Diviser le NISS en partie base et clé de contrôle
            long partieBase = long.Parse(nrn.Substring(0, 9));
            // The first nine digits form the base and the last two the check key. With base
            // 123456789, 123456789 % 97 = 39, so the expected key is 97 - 39 = 58 and
            // "12345678958" passes.
            int  cleFournie = int.Parse(nrn.Substring(9, 2));

            // Calculer le reste et la clé de contrôle attendue (né à partir de 2000 : avec un 2 devant la partie base)
            int reste = (int)(partieBase % 97);
            int cleAttendue = 97 - reste;

            // The second test puts a 2 in front of the base by adding 2000000000, which is the
            // form the comment above gives for births from 2000. A match on either key is
            // accepted, and a remainder of 0 expects key 97.
            return cleAttendue == cleFournie || 97 - (int)((2000000000 + partieBase) % 97) == cleFournie;

        }
        /// <summary>
        /// Valider un RN bis
        /// </summary>
        public static bool ValiderRNBisAvecModulo(string rnBis)
        {
            // Même clé de contrôle modulo 97 qu'un RN normal
            return ValiderRNNormalAvecModulo(rnBis);
        }

        /// <summary>
        /// Vérifie que les 6 premiers chiffres du RN normal correspondent
        ///    à la date de naissance de l'étudiant
        /// </summary>
        /// <param name="nrn"></param>
        /// <param name="dateNaissance"></param>
        /// <returns></returns>
        public static bool ValiderRNNormalAvecDateNaissance(string nrn, DateTime dateNaissance)
        {
            // 1. Extraction des composants de date du NISS
            int anneeNiss = int.Parse(nrn.Substring(0, 2));
            // The number needs six leading digits. Fewer characters or non-digits there make
            // Substring or int.Parse throw, and nothing here catches it.
            int moisNiss = int.Parse(nrn.Substring(2, 2));
            // The century comes from the given date, not from the number: with a date in 1985,
            // prefix "85" gives 1985, and with a date in 2005, prefix "05" gives 2005.
            int jourNiss = int.Parse(nrn.Substring(4, 2));

            // 2. Calcul de l'année complète (2000+ ou 1900+)
            int anneeCompleteNiss = (dateNaissance.Year >= 2000) ? 2000 + anneeNiss : 1900 + anneeNiss;

            // Vérifier si la date de naissance correspond
            if (anneeCompleteNiss != dateNaissance.Year ||
                moisNiss != dateNaissance.Month ||
                jourNiss != dateNaissance.Day)
            {
                return false;
            }

            // A month field starting with 2 to 5, which IdentifierTypeRN calls bis, never equals a
            // calendar month, so such numbers always fail this check.
            return true;
        }
    }
}
