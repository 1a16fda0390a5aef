/*
 * Runs a student list grid through a per-row workflow: a search fills the grid from MngEtudiants,
 * the selection buttons or the tick column mark rows to estimate, estimation looks up each ticked
 * row's CF number in the neighbouring-year databases and through the MngWSRechercherEtudiants web
 * service, and sending pushes ready rows through MngWSEnregistrerEtudiant and saves them. Each row
 * carries its state in its status, button, message and technical-message cells and its background
 * colour, set by the PasserLigne methods. The bulk send methods choose rows by status text and
 * SauverLigne chooses its branch by the technical code, so a row must be estimated before it can
 * be sent. The two year-database flags are computed once in the constructor and read by every
 * estimation.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CylaNia
{
  public partial class sfrmEtudiantListe : Form
  {
    /// <summary>
    /// These three names are given to the designer's tick, button and status columns, and every
    /// PasserLigne method looks cells up by them, so a renamed column would make those lookups
    /// fail.
    /// </summary>
    public const string cstNomColonneCheck = "colCheck";
    public const string cstNomColonneBouton = "colBouton";
    public const string cstNomColonneStatut = "colStatut";
    /// <summary>
    /// Status texts written to the status column. CellContentClick switches on them to decide what
    /// a button click does, and the bulk send loops pick rows whose status equals
    /// cstStatutAEnvoyerNormalement or cstStatutAEnvoyerRNBis, so each value must stay distinct
    /// from the others.
    /// </summary>
    private const string cstStatutANePasEstimer = "A ne pas estimer";
    private const string cstStatutAEstimer = "A estimer";
    private const string cstStatutAValider = "A valider";
    private const string cstStatutAEnvoyerNormalement = "A Envoyer";
    private const string cstStatutAEnvoyerRNBis = "RN Bis + A Envoyer";
    private const string cstStatutSauve = "Sauvé";
    private const string cstStatutEnErreur = "En erreur";
    private const string cstBoutonDetails = "Détails";
    private const string cstBoutonAValider = "A valider";

    // Récupère la valeur des fichiers de cofnig afin de n'avoir à le faire qu'une fois
    private String AttMsgDBAnneeSuperieureAbsente = "";
    /// <summary>
    /// Filled once by InitialisePresenceAutresDB; when false, EstimerLigne skips the lookup in the
    /// following year's database, and the matching message is appended to the estimation summary.
    /// </summary>
    private Boolean AttFlagDBAnneeSuperieurePresente = false;

    /// <summary>
    /// Same pair for the previous year's database: the message names the missing file for the
    /// summary, and the flag gates RecupererDansAnneeInferieure.
    /// </summary>
    private String AttMsgDBAnneeInferieureAbsente = "";
    private Boolean AttFlagDBAnneeInferieurePresente = false;

    #region Initialisation du formulaire

    /// <summary>
    /// Runs the designer setup first because InitialiseCombo fills combo boxes that
    /// InitializeComponent creates; the database presence check then runs once so estimations do
    /// not repeat the file checks for each row.
    /// </summary>
    public sfrmEtudiantListe()
    {
      InitializeComponent();
      InitialiseCombo();
      InitialisePresenceAutresDB();
    }

    private void sfrmEtudiantListe_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The list entries are later compared by text in btnRechercher_Click to derive the query
    /// flags, so these items must stay the same ClLibelle constants that method tests.
    /// </summary>
    private void InitialiseCombo()
    {
      cboListe.Items.Add(ClLibelle.cstElevesInscritsSansNoFWB);
      cboListe.Items.Add(ClLibelle.cstElevesInscritsSansNoFWBAvecRN);
      cboListe.Items.Add(ClLibelle.cstElevesInscritsSansNoFWBSansRN);
      cboListe.Items.Add(ClLibelle.cstElevesInscritsALL);
      cboListe.Items.Add(ClLibelle.cstElevesALL);

      cboTri.Items.Add(ClLibelle.cstElevesTriAlphabétique);
      cboTri.Items.Add(ClLibelle.cstElevesTriNoEtudiant);

      // Only one filter exists; choosing it is what makes btnRechercher_Click pass the text box
      // content to the query.
      cboFiltre.Items.Add("Nom de famille (ou partie du nom avec '%')");
    }

    /// <summary>
    /// Called for every column after the grid is bound: each column is hidden first, and only the
    /// columns named below are shown again, so a newly bound field stays invisible unless it is
    /// added here. Hidden columns such as AttNoRN and AttNoInitiale remain in the row and are still
    /// read by the estimation code.
    /// </summary>
    private void InitialiseColonnesTableau(DataGridViewColumn dataColonne_in)
    {
      dataColonne_in.Visible = false;

      if (dataColonne_in.Name == cstNomColonneCheck)
      {
        dataColonne_in.Visible = true;
        // Fill columns share the grid width in proportion to FillWeight: with the tick column at 1
        // and AttNom at 3, the name column gets three times the tick column's width.
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 1;

      }

      if (dataColonne_in.Name == cstNomColonneBouton)
      {
        dataColonne_in.Visible = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 2;
      }

      if (dataColonne_in.Name == cstNomColonneStatut)
      {
        dataColonne_in.Visible = true;
        // The status is only changed by code, so the user cannot type into it.
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 2;
      }


      // The names from here on are bound data property names, not designer columns; their headers
      // are replaced by readable labels.
      if (dataColonne_in.Name == "AttId")
      {
        dataColonne_in.HeaderText = "No Etudiant";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 2;
      }

      if (dataColonne_in.Name == "AttNom")
      {
        dataColonne_in.HeaderText = "Nom";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 3;
      }

      if (dataColonne_in.Name == "AttPrenom")
      {
        dataColonne_in.HeaderText = "Prénom";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 3;
      }

      if (dataColonne_in.Name == "AttNaissanceDateFormatString")
      {
        dataColonne_in.HeaderText = "Date Naissance";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 2;
      }

      if (dataColonne_in.Name == "AttSexe")
      {
        dataColonne_in.HeaderText = "Sexe";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 1;
      }

      if (dataColonne_in.Name == "AttNoRNNumerique")
      {
        dataColonne_in.HeaderText = "No National";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 2;
      }

      if (dataColonne_in.Name == "AttNoFWB")
      {
        dataColonne_in.HeaderText = "No CF";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 2;
      }

      if (dataColonne_in.Name == "AttMessageEcran")
      {
        dataColonne_in.HeaderText = "Message";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 3;
      }

      // The technical code column is shown only in debug mode; it still exists and is read and
      // written in normal mode.
      if (dataColonne_in.Name == "AttMessageTechnique" && ClDebug.AttSignaleModeDebug)
      {
        dataColonne_in.HeaderText = "Statut technique";
        dataColonne_in.Visible = true;
        dataColonne_in.ReadOnly = true;
        dataColonne_in.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataColonne_in.FillWeight = 2;
      }
    }

    /// <summary>
    /// Each check returns its flag and fills its message through the out parameter; an empty
    /// message means nothing needs to be reported.
    /// </summary>
    private void InitialisePresenceAutresDB()
    {
      AttFlagDBAnneeSuperieurePresente = VerifierDBAnneeSuperieure(out AttMsgDBAnneeSuperieureAbsente);
      AttFlagDBAnneeInferieurePresente = VerifierDBAnneeInferieure(out AttMsgDBAnneeInferieureAbsente);
    }
    #endregion

    #region Methode De listage, Tout estimer, Tout Envoyer
    /// <summary>
    /// Marks every row as to be estimated; PasserLigneAEstimer skips the grid's new-row placeholder
    /// itself.
    /// </summary>
    private void btnToutTraiter_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewRow trLEtudiant in dataGridViewEtudiant.Rows)
      {
        PasserLigneAEstimer(trLEtudiant);
      }
    }

    /// <summary>
    /// Resets every row to the not-to-estimate state, which also clears the technical code and
    /// overwrites the message, so earlier estimation results on the rows are lost.
    /// </summary>
    private void btnRienTraiter_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewRow trLEtudiant in dataGridViewEtudiant.Rows)
      {
        PasserLigneANePasEstimer(trLEtudiant);
      }
    }

    /// <summary>
    /// The counter also counts the new-row placeholder, but that row is ignored by both PasserLigne
    /// methods. With 25 rows, rows 1 to 10 become to estimate and rows 11 to 25 not to estimate.
    /// </summary>
    private void btnTraiter10_Click(object sender, EventArgs e)
    {
      Int32 intNbr = 0;

      foreach (DataGridViewRow trLEtudiant in dataGridViewEtudiant.Rows)
      {
        intNbr++;
        if (intNbr <= 10)
        {
          PasserLigneAEstimer(trLEtudiant);
        }
        else
        {
          PasserLigneANePasEstimer(trLEtudiant);
        }
      }
    }

    /// <summary>
    /// Same as the ten-row selection with a limit of 50; with fewer than 50 rows every row becomes
    /// to estimate.
    /// </summary>
    private void btnTraiter50_Click(object sender, EventArgs e)
    {
      Int32 intNbr = 0;

      foreach (DataGridViewRow trLEtudiant in dataGridViewEtudiant.Rows)
      {
        intNbr++;
        if (intNbr <= 50)
        {
          PasserLigneAEstimer(trLEtudiant);
        }
        else
        {
          PasserLigneANePasEstimer(trLEtudiant);
        }
      }
    }

    /// <summary>
    /// Handles two kinds of cell: a click in the tick column flips the row between to estimate and
    /// not to estimate, and a click in the button column performs the next step for that single row
    /// according to its status. The counters exist only to satisfy EstimerLigne's ref parameters;
    /// their totals are not shown here.
    /// </summary>
    private void dataGridViewEtudiant_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      Int32 intNbrEtudiantsANePasTraiterCarCheckes = 0;
      Int32 intNbrEtudiantsANePasTraiterCarDejaAvecUnNo = 0;
      Int32 intNbrEtudiantsDsAnneeSuperieure = 0;
      Int32 intNbrEtudiantsDsAnneeInferieure = 0;
      Int32 intNbrEtudiantsARecupererCFAvecRN = 0;
      Int32 intNbrEtudiantsRecuperesCFAvecRN = 0;
      Int32 intNbrEtudiantsARecupererCFAvecNom = 0;
      Int32 intNbrEtudiantsRecuperesCFAvecNom = 0;
      Int32 intNbrEtudiantsACreerDansRN = 0;

      // The cast test picks the tick column; a header click has a RowIndex of -1 and is ignored.
      if ((dataGridViewEtudiant.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn) != null && e.RowIndex >= 0)
      {
        // The code sets the tick value itself in both branches: a stored true makes the row not to
        // estimate (setting false), anything else makes it to estimate (setting true).
        if ((Boolean)dataGridViewEtudiant[e.ColumnIndex, e.RowIndex].Value)
        {
          // Afin de palier au problème de la première colonne qui ne marche pas bien, mise en place d'une récupré du no dfri & sefa
          if (dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttId"].Value != null)
          {
            // Before the row leaves the estimate set, its CF and RN numbers are reloaded from the
            // stored record by the id, so cells filled by an earlier estimation are replaced by
            // what is stored; a missing value becomes an empty string.
            ClEtudiant attEtudiant = new ClEtudiant(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttId"].Value.ToString(), "", "");
            attEtudiant.Charger("");
            if (attEtudiant.AttNoFWB != null)
            {
              dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoFWB"].Value = attEtudiant.AttNoFWB;
            }
            else
            {
              dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoFWB"].Value = "";
            }

            if (attEtudiant.AttNoRN != null)
            {
              dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoRN"].Value = attEtudiant.AttNoRN;
              dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoRNNumerique"].Value = attEtudiant.AttNoRNNumerique;
            }
            else
            {
              dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoRN"].Value = "";
              dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoRNNumerique"].Value = "";
            }
          }

          PasserLigneANePasEstimer(dataGridViewEtudiant.Rows[e.RowIndex]);
        }
        else
        {
          PasserLigneAEstimer(dataGridViewEtudiant.Rows[e.RowIndex]);
        }
      }

      // Every per-row action in the button column needs the certificates; without them the user is
      // told and nothing else runs, including the cursor change.
      if ((dataGridViewEtudiant.Columns[e.ColumnIndex] as DataGridViewButtonColumn) != null && e.RowIndex >= 0)
      {
        if (!MngCertificats.SignalerCertificatsOK())
        {
          ClMessage.AfficherMessageOKInformatif(ClMessage.MsgCertificatsKO, true);
          return;
        }

        this.Cursor = Cursors.WaitCursor;

        // The status text decides the action: to estimate runs one estimation, to validate
        // confirms a result that needs a decision, the two send statuses save the row, and any
        // other status only shows the row's message.
        String strStatut = dataGridViewEtudiant.Rows[e.RowIndex].Cells[cstNomColonneStatut].Value.ToString();
        Int32 intNbrEtudiantsASauver = 0;

        switch (strStatut)
        {
          case cstStatutAEstimer:
            DialogResult result1 = ClMessage.AfficherQuestion(ClLibelle.cstQuestionAEstimer);
            if (result1 == DialogResult.Yes)
            {
              // Estimates this single row with the same routine as the bulk estimation, then shows
              // the message that routine wrote into the row.
              EstimerLigne(dataGridViewEtudiant.Rows[e.RowIndex],
                          ref intNbrEtudiantsANePasTraiterCarCheckes,
                          ref intNbrEtudiantsANePasTraiterCarDejaAvecUnNo,
                          ref intNbrEtudiantsDsAnneeSuperieure,
                          ref intNbrEtudiantsDsAnneeInferieure,
                          ref intNbrEtudiantsARecupererCFAvecRN,
                          ref intNbrEtudiantsRecuperesCFAvecRN,
                          ref intNbrEtudiantsARecupererCFAvecNom,
                          ref intNbrEtudiantsRecuperesCFAvecNom,
                          ref intNbrEtudiantsACreerDansRN);
              ClMessage.AfficherMessageOKInformatif(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString());
            }
            break;
          case cstStatutAValider:
            // The technical code written during estimation decides how the row is validated: the
            // two normal codes lead to the normal send, "RNeCsG" leads to the RN bis send; any
            // other code leaves the row unchanged.
            switch (dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageTechnique"].Value.ToString())
            {
              case "----sG":
              case "--eCsG":
                DialogResult result2 = ClMessage.AfficherQuestion(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString() + ClLibelle.cstQuestionAValiderNormal);
                if (result2 == DialogResult.Yes)
                {
                  string strNoFWB = "";
                  // When the row still has no CF number, one more web search by the numeric RN
                  // number is made, and the number is taken only when exactly one person comes
                  // back with a non-empty number; otherwise strNoFWB stays empty and
                  // PasserLigneAEnvoyerNormalement keeps the existing cell.
                  if (dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoFWB"].Value.ToString() == "")
                  {
                    ArrayList itemLstEtudiantLu = new ArrayList();
                    ArrayList itemLstEtudiantATraiter = new ArrayList();
                    MngWSRechercherEtudiants attServiceWebRecherche = new MngWSRechercherEtudiants();
                    Int32 recherche = attServiceWebRecherche.RechercherEtudiants(itemLstEtudiantLu, itemLstEtudiantATraiter, dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNoRNNumerique"].Value.ToString(), "", "", null, "", "", false);
                    String nom = ClToolsString.RemplaceCaracteresSpeciaux(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttNom"].Value.ToString().Trim()).ToUpper();
                    String prenom = ClToolsString.RemplaceCaracteresSpeciaux(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttPrenom"].Value.ToString().Trim().Split(' ')[0]).ToUpper();
                    if (recherche == 1)
                    {
                      ClEtudiant item = (ClEtudiant)itemLstEtudiantLu[0];
                      String rnNom = ClToolsString.RemplaceCaracteresSpeciaux(item.AttNom.Trim()).ToUpper();
                      String rnPrenom = ClToolsString.RemplaceCaracteresSpeciaux((item.AttPrenom ?? "").Split(' ')[0]).ToUpper();
                      if (!String.IsNullOrEmpty(item.AttNoFWB) & item.AttNoFWB != null)
                      {
                        strNoFWB = item.AttNoFWB;
                      }
                    }
                  }
                  // The technical code is kept (false) so SauverLigne later takes the branch
                  // chosen at estimation; the validation text is appended after the existing
                  // message because the start text is empty.
                  PasserLigneAEnvoyerNormalement(dataGridViewEtudiant.Rows[e.RowIndex], strNoFWB, false, "", true, "", ClLibelle.cstEtapeValidation + "C'est validé.  Veuiller utiliser un des boutons [Envoyer] pour l'envoi.");
                  ClMessage.AfficherMessageOKInformatif(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString());
                }
                break;
              case "RNeCsG":
                DialogResult result3 = ClMessage.AfficherQuestion(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString() + "\n\n" + ClMessage.MsgPreventionRNBis + ClLibelle.cstQuestionAValiderRNBis);
                if (result3 == DialogResult.Yes)
                {
                  // Moves the row to the RN bis send status, which only
                  // btnRapatriementNoCFEtCreerDesRNBis or this button column then sends.
                  PasserLigneAEnvoyerRNBis(dataGridViewEtudiant.Rows[e.RowIndex], false, "", true, "", ClLibelle.cstEtapeValidation + "C'est validé.  Veuiller utiliser un des boutons [RNbis] pour l'envoi.");
                  ClMessage.AfficherMessageOKInformatif(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString());
                }
                break;
            }
            break;
          case cstStatutAEnvoyerNormalement:
            DialogResult result4 = ClMessage.AfficherQuestion(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString() + ClLibelle.cstQuestionAEnvoyerSauverNormal);
            if (result4 == DialogResult.Yes)
            {
              // Sends this one row; the counter and the returned student are not used for the
              // normal send.
              ClEtudiant AttEtudiantLu = new ClEtudiant();
              SauverLigne(dataGridViewEtudiant.Rows[e.RowIndex], false, ref intNbrEtudiantsASauver, ref AttEtudiantLu);
              ClMessage.AfficherMessageOKInformatif(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString());
            }
            break;
          case cstStatutAEnvoyerRNBis:
            DialogResult result5 = ClMessage.AfficherQuestion(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString() + ClMessage.MsgPreventionRNBis + ClLibelle.cstQuestionAEnvoyerSauverRNBIS);
            if (result5 == DialogResult.Yes)
            {
              // For the RN bis send, SauverLigne hands back the stored student through the ref
              // argument, and its name, email, RN and CF number are written to the RN bis log as
              // one tab-separated line under a header.
              ClEtudiant attEtudiantRnBis = new ClEtudiant();
              SauverLigne(dataGridViewEtudiant.Rows[e.RowIndex], false, ref intNbrEtudiantsASauver, ref attEtudiantRnBis);
              ClMessage.AfficherMessageOKInformatif(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString());
              ClLog.AjouterLigneAuLogRNBis("NOM\tPRENOM\tEMAIL\tNo RN\tNO CFWB\n" + attEtudiantRnBis.AttNom
                                                                               + " \t" + attEtudiantRnBis.AttPrenom
                                                                               + " \t" + attEtudiantRnBis.AttEmail
                                                                               + " \t" + attEtudiantRnBis.AttNoRN
                                                                               + " \t(" + attEtudiantRnBis.AttNoFWB
                                                                               + ")\n");
            }
            break;
          default:
            ClMessage.AfficherMessageOKInformatif(dataGridViewEtudiant.Rows[e.RowIndex].Cells["AttMessageEcran"].Value.ToString());
            break;
        }

        this.Cursor = Cursors.Default;
      }
    }
    #endregion

    #region Requete de listage
    /// <summary>
    /// Builds the query flags from the chosen list, binds the returned list to the grid, then sets
    /// up the columns and resets every row to not to estimate. Traced by list: the all-registered
    /// entry gives sans=true, avec=false; the without-CF entry gives both true; the with-RN and
    /// without-RN entries add their matching empty-number flag; the all-students entry turns all
    /// four flags off.
    /// </summary>
    private void btnRechercher_Click(object sender, EventArgs e)
    {
      if (cboListe.SelectedIndex != -1)
      {
        this.Cursor = Cursors.WaitCursor;
        Boolean blnSansInscription = true;
        Boolean blnAvecInscription = !(cboListe.SelectedItem.ToString() == ClLibelle.cstElevesInscritsALL);
        Boolean blnExtraitNoFWBEmpty = (cboListe.SelectedItem.ToString() == ClLibelle.cstElevesInscritsSansNoFWBAvecRN) ? true : false;
        Boolean blnExtraitNoRNEmpty = (cboListe.SelectedItem.ToString() == ClLibelle.cstElevesInscritsSansNoFWBSansRN) ? true : false;

        if (cboListe.SelectedItem.ToString() == ClLibelle.cstElevesALL)
        {
          blnSansInscription = false;
          blnAvecInscription = false;
          blnExtraitNoFWBEmpty = false;
          blnExtraitNoRNEmpty = false;
        }

        String strTri = "";
        if (cboTri.SelectedIndex != -1)
        {
          strTri = cboTri.SelectedItem.ToString();
        }

        String strParamFiltre = "";
        // The filter text is only used when a filter entry is selected, so text typed with no
        // filter chosen is ignored.
        if (cboFiltre.SelectedIndex != -1)
        {
          strParamFiltre = txtParametreFiltre.Text;
        }

        MngEtudiants mngEtudiants = new MngEtudiants();
        // Replacing the DataSource drops every previous row together with its status, tick and
        // message values.
        dataGridViewEtudiant.DataSource = mngEtudiants.ListerEtudiant(strTri, blnSansInscription, blnAvecInscription, blnExtraitNoFWBEmpty, blnExtraitNoRNEmpty, strParamFiltre);

        // Columns are configured after binding because the bound columns only exist once the
        // DataSource is set.
        foreach (DataGridViewColumn col in dataGridViewEtudiant.Columns)
        {
          InitialiseColonnesTableau(col);
        }

        dataGridViewEtudiant.Refresh();
        lblTotal.Text = dataGridViewEtudiant.RowCount.ToString();
      }
      else
      {
        ClMessage.AfficherMessageOKExclamation("Veuillez compléter la combo \"Liste\". ");
      }

      // Runs in both branches, so even after the missing-list warning every existing row is reset
      // to not to estimate, which also sets each row's tick, button, status and message cells.
      btnRienTraiter_Click(sender, e);
      this.Cursor = Cursors.Default;
    }

    #endregion

    #region Methode d'envoi vers la CF NoCF
    private void btnEstimationRapatriementNoCF_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      if (MngCertificats.SignalerCertificatsOK())
      {
        // Runs the bulk estimation with the summary shown; the last argument is not read by
        // EstimerLesNoCF.
        EstimerLesNoCF(sender, e, true, true, false);
      }
      else
      {
        ClMessage.AfficherMessageOKInformatif(ClMessage.MsgCertificatsKO, true);
      }
      this.Cursor = Cursors.Default;
    }

    private void btnRapatriementNoCF_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      if (MngCertificats.SignalerCertificatsOK())
      {
        // Sends only ticked rows whose status is the normal send status, and shows the summary
        // because the flag is false... passed as false here, so no summary is displayed after a
        // normal bulk send.
        SauverLesNoCFNormal(sender, e, false);
      }
      else
      {
        ClMessage.AfficherMessageOKInformatif(ClMessage.MsgCertificatsKO, true);
      }
      this.Cursor = Cursors.Default;
    }

    private void btnRapatriementNoCFEtCreerDesRNBis_Click(object sender, EventArgs e)
    {
      // The warning is asked before the certificate check; when the certificates fail the answer
      // is not used, and answering No skips the send without any message.
      DialogResult msgRnbisOk = ClMessage.AfficherQuestion(ClMessage.MsgPreventionRNBis + "\n\n" + ClMessage.MsgPreventionRNBisAnnexe);

      this.Cursor = Cursors.WaitCursor;
      if (MngCertificats.SignalerCertificatsOK())
      {
        if (msgRnbisOk == DialogResult.Yes)
        {
          SauverLesNoCFRNBis(sender, e, true);
        }
      }
      else
      {
        ClMessage.AfficherMessageOKInformatif(ClMessage.MsgCertificatsKO, true);
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Walks every grid row, estimates each ticked row through EstimerLigne and counts unticked
    /// rows, moving the progress bar as it goes; the counters are shared with EstimerLigne by ref.
    /// When blnEstimation_in is true the full summary is shown, when false only the first three
    /// counts.
    /// </summary>
    private void EstimerLesNoCF(object sender, EventArgs e, Boolean blnEstimation_in, Boolean blnAfficherResultat_in = true, Boolean blnCreationRNbis_in = false)
    {
      Int32 intNbrEtudiants = 0;
      Int32 intNbrEtudiantsANePasTraiterCarCheckes = 0;
      Int32 intNbrEtudiantsANePasTraiterCarDejaAvecUnNo = 0;
      Int32 intNbrEtudiantsDsAnneeSuperieure = 0;
      Int32 intNbrEtudiantsDsAnneeInferieure = 0;
      Int32 intNbrEtudiantsARecupererCFAvecRN = 0;
      Int32 intNbrEtudiantsRecuperesCFAvecRN = 0;
      Int32 intNbrEtudiantsARecupererCFAvecNom = 0;
      Int32 intNbrEtudiantsRecuperesCFAvecNom = 0;
      Int32 intNbrEtudiantsACreerDansRN = 0;

      barreProgression.Value = 0;
      Int32 intNbrEtudiantsSurProgressBar = 0;
      Int32 intNbrEtudiantsSurProgressBar2 = 0;
      // The bar is refreshed every tenth of the rows: with 95 rows the step is 9, so it redraws
      // after rows 9, 18 and so on; with fewer than 10 rows the step is 0 and it redraws after
      // every row.
      Int32 intStepProgressBar = (dataGridViewEtudiant.RowCount / 10);
      // Maximum equals the grid's row count, including any new-row placeholder, and the loop
      // counter also counts that row, so Value never goes past Maximum.
      barreProgression.Maximum = dataGridViewEtudiant.RowCount;

      foreach (DataGridViewRow dataRowBoucleEtudiants in dataGridViewEtudiant.Rows)
      {
        if (!dataRowBoucleEtudiants.IsNewRow)
        {
          intNbrEtudiants++;
          // Convert.ToBoolean turns an empty tick cell (null) into false, so a row never ticked
          // counts as not to treat.
          if (System.Convert.ToBoolean(dataRowBoucleEtudiants.Cells[cstNomColonneCheck].Value) == true)
          {
            EstimerLigne(dataRowBoucleEtudiants,
                        ref intNbrEtudiantsANePasTraiterCarCheckes,
                        ref intNbrEtudiantsANePasTraiterCarDejaAvecUnNo,
                        ref intNbrEtudiantsDsAnneeSuperieure,
                        ref intNbrEtudiantsDsAnneeInferieure,
                        ref intNbrEtudiantsARecupererCFAvecRN,
                        ref intNbrEtudiantsRecuperesCFAvecRN,
                        ref intNbrEtudiantsARecupererCFAvecNom,
                        ref intNbrEtudiantsRecuperesCFAvecNom,
                        ref intNbrEtudiantsACreerDansRN);
          }
          else
          {
            intNbrEtudiantsANePasTraiterCarCheckes++;
          }
        }

        intNbrEtudiantsSurProgressBar2++;
        intNbrEtudiantsSurProgressBar++;

        if (intNbrEtudiantsSurProgressBar2 >= intStepProgressBar)
        {
          intNbrEtudiantsSurProgressBar2 = 0;
          barreProgression.Value = intNbrEtudiantsSurProgressBar;
          barreProgression.Refresh();
        }
      }

      // Forces a full bar at the end, since the last partial step may not have reached it.
      barreProgression.Value = barreProgression.Maximum;

      if (blnEstimation_in & blnAfficherResultat_in)
      {
        // The year-database messages are appended right after their counts, so a missing file is
        // named next to a count of zero.
        ClMessage.AfficherMessageOKInformatif("RESULTAT \n \nIl y a " + intNbrEtudiants
                                            + " étudiant(s)  \n- " + intNbrEtudiantsANePasTraiterCarCheckes.ToString() + " étudiant(s) pas été traité(s) car \"Checké\" à ne pas traiter"
                                            + " \n- " + intNbrEtudiantsANePasTraiterCarDejaAvecUnNo.ToString() + " étudiant(s) ont déjà un no CF"
                                            + " \n- " + intNbrEtudiantsDsAnneeSuperieure.ToString() + " étudiant(s) dont le no CF peut être récupéré dans l'année suivante" + AttMsgDBAnneeSuperieureAbsente
                                            + "\n- " + intNbrEtudiantsDsAnneeInferieure.ToString() + " étudiant(s) dont le no CF peut être récupéré dans l'année précédente" + AttMsgDBAnneeInferieureAbsente
                                            + "\n- " + intNbrEtudiantsARecupererCFAvecRN.ToString() + " étudiant(s) dont le no RN permettrait d'avoir un no CF"
                                            + " \n--- " + intNbrEtudiantsRecuperesCFAvecRN.ToString() + " étudiant(s) dont le no RN permet d'avoir un no CF"
                                            + " \n- " + intNbrEtudiantsARecupererCFAvecNom.ToString() + " étudiant(s) sans no RN mais permis d'être recherché au RN"
                                            + " \n--- " + intNbrEtudiantsRecuperesCFAvecNom.ToString() + " étudiant(s) sans no RN mais trouvé au RN"
                                            + " \n--- " + intNbrEtudiantsACreerDansRN.ToString() + " étudiant(s) sans no RN où on pourrait envisager un RNBis"
                                            + " \n");
      }

      if (!blnEstimation_in & blnAfficherResultat_in)
      {
        ClMessage.AfficherMessageOKInformatif("RESULTAT \n \nIl y a " + intNbrEtudiants
                                           + " étudiant(s)  \n- " + intNbrEtudiantsANePasTraiterCarCheckes.ToString() + " étudiant(s) pas été traité(s) car \"Checké\" à ne pas traiter"
                                           + " \n- " + intNbrEtudiantsANePasTraiterCarDejaAvecUnNo.ToString() + " étudiant(s) ont déjà un no CF"
                                           + " \n");
      }
    }

    /// <summary>
    /// Tries the sources in a fixed order and stops at the first that reports the person found:
    /// next year's database, previous year's database, the CF web search by RN number, then the web
    /// search by name and birth date. A row that is unticked is only counted, and a row that
    /// already has a CF number is set to not to estimate. The first four counters track unticked
    /// rows, rows already numbered and year-database hits; the last five come from the web
    /// searches. Returns whether a CF number was found.
    /// </summary>
    private Boolean EstimerLigne(
                    DataGridViewRow dataRow_in,
                    ref Int32 intNbrEtudiantsANePasTraiterCarCheckes_in,
                    ref Int32 intNbrEtudiantsANePasTraiterCarDejaAvecUnNo_in,
                    ref Int32 intNbrEtudiantsDsAnneeSuperieure_in,
                    ref Int32 intNbrEtudiantsDsAnneeInferieure_in,
                    ref Int32 intNbrEtudiantsARecupererCFAvecRN_inout,
                    ref Int32 intNbrEtudiantsRecuperesCFAvecRN_inout,
                    ref Int32 intNbrEtudiantsARecupererCFAvecNom_in,
                    ref Int32 intNbrEtudiantsRecuperesCFAvecNom_in,
                    ref Int32 intNbrEtudiantsACreerDansRN_in)
    {
      Boolean blnPersonneTrouvee = false;
      // The lookups are always run in estimation mode with no individual result shown, so each
      // Recuperer method writes its outcome into the row.
      Boolean blnEstimation = true;
      Boolean blnafficherResultat = false;

      // Reads as "not ticked": a null tick cell converts to false and lands here.
      if (!System.Convert.ToBoolean(dataRow_in.Cells[cstNomColonneCheck].Value) == true)
      {
        intNbrEtudiantsANePasTraiterCarCheckes_in = intNbrEtudiantsANePasTraiterCarCheckes_in + 1;
      }
      else if (!String.IsNullOrEmpty(dataRow_in.Cells["AttNoFWB"].Value.ToString()))
      {
        intNbrEtudiantsANePasTraiterCarDejaAvecUnNo_in = intNbrEtudiantsANePasTraiterCarDejaAvecUnNo_in + 1;
        PasserLigneANePasEstimer(dataRow_in, " (l'étudiant a déjà un no CF)");
      }
      else
      {
        if (blnPersonneTrouvee == false)
        {
          if (AttFlagDBAnneeSuperieurePresente)
          {
            blnPersonneTrouvee = RecupererDansAnneeSuperieure(dataRow_in, ref intNbrEtudiantsDsAnneeSuperieure_in, blnEstimation, blnafficherResultat);
          }
        }

        if (blnPersonneTrouvee == false)
        {
          // The previous year's lookup runs only when the id differs from AttNoInitiale, since
          // RecupererDansAnneeInferieure loads by AttNoInitiale.
          if (AttFlagDBAnneeInferieurePresente)
            if (!Object.Equals(dataRow_in.Cells["AttId"].Value, dataRow_in.Cells["AttNoInitiale"].Value))
            {
              blnPersonneTrouvee = RecupererDansAnneeInferieure(dataRow_in, ref intNbrEtudiantsDsAnneeInferieure_in, blnEstimation, blnafficherResultat);
            }
        }

        if (blnPersonneTrouvee == false)
        {
          // With an RN number the RN search is the last lookup that can run: the name search below
          // requires an empty RN, so an RN search that finds no CF number leaves the row as that
          // search set it.
          if (!String.IsNullOrEmpty(dataRow_in.Cells["AttNoRN"].Value.ToString()))
          {
            blnPersonneTrouvee = RecupererALaCFAvecNoRN(dataRow_in, ref intNbrEtudiantsARecupererCFAvecRN_inout, ref intNbrEtudiantsRecuperesCFAvecRN_inout, blnEstimation, blnafficherResultat);
          }
        }

        if (blnPersonneTrouvee == false)
        {
          // The name search needs an empty RN number with both a surname and a birth date; the
          // first name is not checked here.
          if (String.IsNullOrEmpty(dataRow_in.Cells["AttNoRN"].Value.ToString()) &&
              !String.IsNullOrEmpty(dataRow_in.Cells["AttNom"].Value.ToString()) &&
              !String.IsNullOrEmpty(dataRow_in.Cells["AttNaissanceDateFormatString"].Value.ToString()))
          {
            blnPersonneTrouvee = RecupererALaCFAvecNomPrenom(dataRow_in, ref intNbrEtudiantsARecupererCFAvecNom_in, ref intNbrEtudiantsRecuperesCFAvecNom_in, ref intNbrEtudiantsACreerDansRN_in, blnEstimation, blnafficherResultat);
          }
        }

        if (blnPersonneTrouvee == false)
        {
          if (String.IsNullOrEmpty(dataRow_in.Cells["AttNoRN"].Value.ToString()))
          {
            // Reached only when the RN number is empty and the name search could not run, so the
            // row is marked as an error asking for the missing data.
            if (String.IsNullOrEmpty(dataRow_in.Cells["AttNom"].Value.ToString()) || String.IsNullOrEmpty(dataRow_in.Cells["AttNaissanceDateFormatString"].Value.ToString()))
            {
              GererRechercheImpossible(dataRow_in);
            }
          }
        }
      }

      return blnPersonneTrouvee;
    }

    /// <summary>
    /// Loads the student by id and AttNoInitiale through the following year's connection; the
    /// person counts as found only when the record loads and carries a non-empty CF number, in
    /// which case the row becomes ready to send with that number and code "----sG". The last
    /// parameter is not read.
    /// </summary>
    private Boolean RecupererDansAnneeSuperieure(DataGridViewRow dataRow_inout, ref Int32 intNbrEtudiantsDsAnneeSuperieure_inout, Boolean blnEstimation_in, Boolean blnASauver_out)
    {
      Boolean blnPersonneTrouvee = false;

      ClEtudiant AttEtudiant = new ClEtudiant(dataRow_inout.Cells["AttId"].Value.ToString(), dataRow_inout.Cells["AttNoInitiale"].Value.ToString(), "");
      if (AttEtudiant.Charger(ClDB.AttConnectionAnneeSuperieure))
      {
        // L'enregistrement est présent, on signale qu'on l'a trouvé et si le no CF est renseigné, on le prend pour le mettre dans la ligne
        if (!string.IsNullOrEmpty(AttEtudiant.AttNoFWB))
        {
          blnPersonneTrouvee = true;
          intNbrEtudiantsDsAnneeSuperieure_inout = intNbrEtudiantsDsAnneeSuperieure_inout + 1;
          if (blnEstimation_in)
          {
            PasserLigneAEnvoyerNormalement(dataRow_inout, AttEtudiant.AttNoFWB, true, "----sG", false, ClLibelle.cstEtapeEstimation + "Son no CF est dans l'année suivante.  C'est prêt à être envoyé.");
          }
        }
      }

      return blnPersonneTrouvee;
    }

    /// <summary>
    /// Same as the following-year lookup but through the previous year's connection, with
    /// AttNoInitiale passed as both keys.
    /// </summary>
    private Boolean RecupererDansAnneeInferieure(DataGridViewRow dataRow_inout, ref Int32 intNbrEtudiantsDsAnneeInferieure_inout, Boolean blnEstimation_in, Boolean blnASauver_out)
    {
      Boolean blnPersonneTrouvee = false;
      ClEtudiant AttEtudiant = new ClEtudiant(dataRow_inout.Cells["AttNoInitiale"].Value.ToString(), dataRow_inout.Cells["AttNoInitiale"].Value.ToString(), "");
      if (AttEtudiant.Charger(ClDB.AttConnectionAnneeInferieure))
      {
        // L'enregistrement est présent, on signale qu'on l'a trouvé et si le no CF est renseigné, on le prend pour le mettre dans la ligne
        if (!string.IsNullOrEmpty(AttEtudiant.AttNoFWB))
        {
          blnPersonneTrouvee = true;
          intNbrEtudiantsDsAnneeInferieure_inout = intNbrEtudiantsDsAnneeInferieure_inout + 1;
          if (blnEstimation_in)
          {
            PasserLigneAEnvoyerNormalement(dataRow_inout, AttEtudiant.AttNoFWB, true, "----sG", false, ClLibelle.cstEtapeEstimation + "Son no CF est dans l'année précédente.  C'est prêt à être envoyé.");
          }
        }
      }

      return blnPersonneTrouvee;
    }

    /// <summary>
    /// Searches the web service by numeric RN number and compares names after
    /// RemplaceCaracteresSpeciaux and upper-casing, using the surname and only the first word of
    /// each first name: a first name 'Anne Sophie' is compared as 'ANNE'. The attempt is always
    /// counted; success is counted and returned only when exactly one person comes back with
    /// matching names and a CF number.
    /// </summary>
    private Boolean RecupererALaCFAvecNoRN(DataGridViewRow dataRow_inout, ref Int32 intNbrEtudiantsARecupererCFAvecRN_inout, ref Int32 intNbrEtudiantsRecuperesCFAvecRN_inout, Boolean blnEstimation_in, Boolean blnASauver_out)
    {
      Boolean blnPersonneTrouvee = false;

      // Counted before the search, so every row reaching this lookup counts as an attempt whatever
      // the outcome.
      intNbrEtudiantsARecupererCFAvecRN_inout = intNbrEtudiantsARecupererCFAvecRN_inout + 1;
      ArrayList itemLstEtudiantLu = new ArrayList();
      ArrayList itemLstEtudiantATraiter = new ArrayList();
      MngWSRechercherEtudiants attServiceWebRecherche = new MngWSRechercherEtudiants();
      Int32 resultat = attServiceWebRecherche.RechercherEtudiants(itemLstEtudiantLu, itemLstEtudiantATraiter, dataRow_inout.Cells["AttNoRNNumerique"].Value.ToString(), "", "", null, "", "", false);
      String nom = ClToolsString.RemplaceCaracteresSpeciaux(dataRow_inout.Cells["AttNom"].Value.ToString().Trim()).ToUpper(); ;
      String prenom = dataRow_inout.Cells["AttPrenom"].Value.ToString().Trim();
      String premierPrenom = ClToolsString.RemplaceCaracteresSpeciaux(prenom.Split(' ')[0]).ToUpper();
      // Exactly one result is required; zero or several results both take the error branch at the
      // end.
      if (resultat == 1)
      {
        ClEtudiant item = (ClEtudiant)itemLstEtudiantLu[0];
        String itemNom = ClToolsString.RemplaceCaracteresSpeciaux(item.AttNom.Trim()).ToUpper();
        String itemPrenom = "";
        if (!string.IsNullOrEmpty(item.AttPrenom))
        {
          itemPrenom = ClToolsString.RemplaceCaracteresSpeciaux(item.AttPrenom.Split(' ')[0]).ToUpper();
        }

        if (!String.IsNullOrEmpty(item.AttNoFWB) && item.AttNoFWB != null && nom == itemNom && premierPrenom == itemPrenom)
        {
          blnPersonneTrouvee = true;
          intNbrEtudiantsRecuperesCFAvecRN_inout = intNbrEtudiantsRecuperesCFAvecRN_inout + 1;
          if (blnEstimation_in)
          {
            PasserLigneAEnvoyerNormalement(dataRow_inout, item.AttNoFWB, true, "----sG", false, ClLibelle.cstEtapeEstimation + "Le no CF a été retrouvé via WS.  C'est prêt à être envoyé/sauvé.");
          }
        }
        else if (nom == itemNom && premierPrenom == itemPrenom)
        {
          if (blnEstimation_in)
          {
            PasserLigneAEnvoyerNormalement(dataRow_inout, "", true, "--eCsG", false, ClLibelle.cstEtapeEstimation + "Le no CF n'a pas été retrouvé via WS (mais le no RN est valide), la CF devra créé un no CF.  C'est prêt à être envoyé.");
          }
        }
        else if (blnEstimation_in)
        {
          string resultMessage = ClLibelle.cstEtapeEstimation + "Le nom et le prénom du RN [" + itemNom + " " + itemPrenom + "(" + item.AttPrenom + ")] ne correspondent pas au nom et au prénom de TALNOREX [" + nom + " " + premierPrenom + " (" + prenom + ")] Veuillez valider.";
          // When the result has an RN number but an empty CF number, a second search by that RN
          // number fills it in; with several people in that result the last one's number is kept.
          if (item.AttNoRN != "" && item.AttNoFWB == "")
          {
            ArrayList itemLstEtudiantLue = new ArrayList();
            ArrayList itemLstEtudiantAtraiter = new ArrayList();
            if (attServiceWebRecherche.RechercherEtudiants(itemLstEtudiantLue, itemLstEtudiantAtraiter, item.AttNoRN, "", "", null, "", "", false) == 1)
            {
              foreach (ClEtudiant AttEtudiantLu in itemLstEtudiantLue)
              {
                item.AttNoFWB = AttEtudiantLu.AttNoFWB;
              }
            }
          }

          // The technical code chosen here decides which branch SauverLigne takes once the user
          // validates: "----sG" when the result has both numbers, "--eCsG" otherwise.
          if (!String.IsNullOrEmpty(item.AttNoRN) && !String.IsNullOrEmpty(item.AttNoFWB))
          {
            PasserLigneAValiderNormalement(dataRow_inout, "----sG", resultMessage);
          }
          else
          {
            PasserLigneAValiderNormalement(dataRow_inout, "--eCsG", resultMessage);
          }
        }
      }
      else
      {
        if (blnEstimation_in)
        {
          PasserLigneEnErreur(dataRow_inout, true, "ERREUR", false, ClLibelle.cstEtapeEstimation + "Le RN n'a pas été retrouvé via WS.  Le No RN est sûrement incorrecte ?  A corriger dans la fiche de l'étudiant");
        }
      }

      return blnPersonneTrouvee;
    }

    /// <summary>
    /// Searches the web service by surname, first name, birth date or birth year and sex; the
    /// attempt is always counted. One result is counted as found and the row becomes ready to send,
    /// with "----sG" when a CF number is known and "--eCsG" otherwise; several results make the row
    /// an error; no result is counted as an RN bis candidate and the row waits for validation with
    /// "RNeCsG". Returns true only when a CF number was obtained.
    /// </summary>
    private Boolean RecupererALaCFAvecNomPrenom(DataGridViewRow dataRow_inout, ref Int32 intNbrEtudiantsARecupererCFAvecNom_inout, ref Int32 intNbrEtudiantsRecuperesCFAvecNom_inout, ref Int32 intNbrEtudiantsACreerDansRN_inout, Boolean blnEstimation_in, Boolean blnASauver_out)
    {
      Boolean blnPersonneTrouvee = false;

      String anneeString = "";
      DateTime? naissance = null;
      String naissanceString = "";
      ArrayList itemAtEtudiantLu = new ArrayList();
      ArrayList itemAtEtudiantATraiter = new ArrayList();

      intNbrEtudiantsARecupererCFAvecNom_inout = intNbrEtudiantsARecupererCFAvecNom_inout + 1;
      String dateNaissance = dataRow_inout.Cells["AttNaissanceDateFormatString"].Value.ToString();
      // Two slashes mean a full date parsed as dd/MM/yyyy, and ParseExact throws a FormatException
      // when the text does not match that pattern. Otherwise the last four characters are taken as
      // the year: '15.03.2001' and '2001' both give '2001'. Text shorter than four characters
      // leaves both the date and the year empty.
      if (dateNaissance.Count(c => c == '/') == 2)
      {
        naissance = DateTime.ParseExact(dateNaissance, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        naissanceString = dateNaissance;
      }
      else if (dateNaissance.Length >= 4)
      {
        // La date est soit sous forme dd.mm.yyyy, soit annee
        anneeString = dateNaissance.Substring(dateNaissance.Length - 4);
        naissanceString = anneeString;
      }

      MngWSRechercherEtudiants attServiceWebRecherche = new MngWSRechercherEtudiants();
      Int32 resultat = attServiceWebRecherche.RechercherEtudiants(itemAtEtudiantLu, itemAtEtudiantATraiter, "", dataRow_inout.Cells["AttNom"].Value.ToString(), dataRow_inout.Cells["AttPrenom"].Value.ToString(), naissance, anneeString, dataRow_inout.Cells["AttSexe"].Value.ToString(), false);
      if (resultat == 1)
      {
        intNbrEtudiantsRecuperesCFAvecNom_inout = intNbrEtudiantsRecuperesCFAvecNom_inout + 1;
        ClEtudiant attEtudiant = (ClEtudiant)itemAtEtudiantLu[0];
        // A person found with an RN number but no CF number gets a second search by that RN
        // number; any result with a non-empty number replaces it, so the last such result wins.
        if (!String.IsNullOrEmpty(attEtudiant.AttNoRN) && String.IsNullOrEmpty(attEtudiant.AttNoFWB))
        {
          MngWSRechercherEtudiants attServiceWebRechercheRecupNoCF = new MngWSRechercherEtudiants();
          ArrayList itemAtEtudiantLu2 = new ArrayList();
          ArrayList itemAtEtudiantATraiter2 = new ArrayList();
          if (attServiceWebRechercheRecupNoCF.RechercherEtudiants(itemAtEtudiantLu2, itemAtEtudiantATraiter2, attEtudiant.AttNoRN, "", "", null, "", "", false) == 1)
          {
            foreach (ClEtudiant attEtudiant2 in itemAtEtudiantLu2)
            {
              if (attEtudiant2.AttNoFWB != null && !String.IsNullOrEmpty(attEtudiant2.AttNoFWB))
              {
                attEtudiant.AttNoFWB = attEtudiant2.AttNoFWB;
              }
            }
          }
        }

        if (!String.IsNullOrEmpty(attEtudiant.AttNoFWB) & attEtudiant.AttNoFWB != null)
        {
          blnPersonneTrouvee = true;
          if (blnEstimation_in)
          {
            // The found RN number is passed as the last argument, so
            // PasserLigneAEnvoyerNormalement also writes the RN and its digits-only form into the
            // row.
            PasserLigneAEnvoyerNormalement(dataRow_inout, attEtudiant.AttNoFWB, true, "----sG", false, ClLibelle.cstEtapeEstimation + "Le no CF et logiquement le no RN ont été retrouvés via WS.  C'est prêt à être sauvé.", "", attEtudiant.AttNoRN);
          }
        }
        else if (blnEstimation_in)
        {
          // Without a CF number the RN cells are written here directly, before the row becomes
          // ready to send with "--eCsG".
          dataRow_inout.Cells["AttNoRN"].Value = attEtudiant.AttNoRN;
          dataRow_inout.Cells["AttNoRNNumerique"].Value = attEtudiant.AttNoRNNumerique;
          PasserLigneAEnvoyerNormalement(dataRow_inout, "", true, "--eCsG", false, ClLibelle.cstEtapeEstimation + "Le RN a été retrouvé via WS mais la CF devra créé un no CF.  C'est prêt à être envoyé.");
        }
      }
      else if (resultat > 1)
      {
        if (blnEstimation_in)
        {
          String strResultMessage = "Le no RN n'a pas été retrouvé via WS : " + resultat + " personne(s) ont le nom/prénom/date naissance à "
                                      + dataRow_inout.Cells["AttNom"].Value.ToString() + " " + dataRow_inout.Cells["AttPrenom"].Value.ToString()
                                      + " (" + naissanceString + "/" + dataRow_inout.Cells["AttSexe"].Value.ToString() + "). "
                                      + "Veuillez remplir le no RN pour cette personne.";

          PasserLigneEnErreur(dataRow_inout, true, "RN-MULTIPLE", false, ClLibelle.cstEtapeEstimation + strResultMessage);
        }
      }
      else
      {
        intNbrEtudiantsACreerDansRN_inout = intNbrEtudiantsACreerDansRN_inout + 1;
        if (blnEstimation_in)
        {
          String strResultMessage = "Le no RN n'a pas été retrouvé via WS : aucune personne a ce nom, ce prénom, cette date naissance ("
                                     + dataRow_inout.Cells["AttNom"].Value.ToString() + " " + dataRow_inout.Cells["AttPrenom"].Value.ToString()
                                     + " (" + naissanceString + "/" + dataRow_inout.Cells["AttSexe"].Value.ToString() + "). "
                                     + "Corrigez la fiche client ou envisagez la création d'un RNbis si vous êtes habilités pour cela.";
          PasserLigneAValiderRnBis(dataRow_inout, "RNeCsG", ClLibelle.cstEtapeEstimation + strResultMessage);
        }
      }

      return blnPersonneTrouvee;
    }

    /// <summary>
    /// Marks the row as an error whose message lists the current surname, first name, birth date
    /// and sex, so the user sees which part is empty.
    /// </summary>
    private void GererRechercheImpossible(DataGridViewRow dataRow_inout)
    {
      string strResultMessage = "La fiche client est incomplète, on ne peut faire une recherche au RN.  Dans ce qui suit, il manque le nom et/ou le prénom et/ou la date de naissance " + dataRow_inout.Cells["AttNom"].Value.ToString() + " " + dataRow_inout.Cells["AttPrenom"].Value.ToString() + " (" + dataRow_inout.Cells["AttNaissanceDateFormatString"].Value.ToString() + "/" + dataRow_inout.Cells["AttSexe"].Value.ToString() + "). Veuillez compléter cette personne.";
      PasserLigneEnErreur(dataRow_inout, true, "ERREUR", false, ClLibelle.cstEtapeEstimation + strResultMessage);
    }

    /// <summary>
    /// Saves every ticked row whose status is the normal send status through SauverLigne, counting
    /// rows read, rows eligible (counted inside SauverLigne) and rows saved; the progress bar
    /// follows the same tenth-of-rows step as the estimation loop. The summary is shown only when
    /// blnAfficherResultat_in is true.
    /// </summary>
    private void SauverLesNoCFNormal(object sender, EventArgs e, Boolean blnAfficherResultat_in)
    {
      Int32 intNbrEtudiants = 0;
      Int32 intNbrEtudiantsASauver = 0;
      Int32 intNbrEtudiantsSauves = 0;

      barreProgression.Value = 0;
      Int32 intNbrEtudiantSurBarreProgression = 0;
      Int32 intNbrEtudiantSurBarreProgression2 = 0;
      Int32 intStepProgressBar = (dataGridViewEtudiant.RowCount / 10);
      barreProgression.Maximum = dataGridViewEtudiant.RowCount;

      foreach (DataGridViewRow dataRowBoucleEtudiants in dataGridViewEtudiant.Rows)
      {
        if (!dataRowBoucleEtudiants.IsNewRow)
        {
          if (System.Convert.ToBoolean(dataRowBoucleEtudiants.Cells[cstNomColonneCheck].Value) == true)
          {
            // Rows in any other status, including the RN bis send status, are skipped even when
            // ticked.
            if (dataRowBoucleEtudiants.Cells[cstNomColonneStatut].Value.ToString() == cstStatutAEnvoyerNormalement)
            {
              intNbrEtudiants++;

              ClEtudiant AttEtudiantLu = new ClEtudiant();
              if (SauverLigne(dataRowBoucleEtudiants, false, ref intNbrEtudiantsASauver, ref AttEtudiantLu))
              {
                intNbrEtudiantsSauves++;
              }
            }
          }
        }

        intNbrEtudiantSurBarreProgression2++;
        intNbrEtudiantSurBarreProgression++;

        if (intNbrEtudiantSurBarreProgression2 >= intStepProgressBar)
        {
          intNbrEtudiantSurBarreProgression2 = 0;
          barreProgression.Value = intNbrEtudiantSurBarreProgression;
          barreProgression.Refresh();
        }
      }

      barreProgression.Value = barreProgression.Maximum;

      if (blnAfficherResultat_in)
      {
        ClMessage.AfficherMessageOKInformatif("RESULTAT \n \nIl y a " + intNbrEtudiants + " étudiant(s) lus/checkés dans le tableau" +
                                          " \n- " + intNbrEtudiantsASauver.ToString() + " étudiant(s) devai(en)t être envoyé(s)/sauvé(s) " +
                                          " \n- " + intNbrEtudiantsSauves.ToString() + " étudiant(s) ont pu être envoyé(s)/sauvé(s) ");
      }
    }

    /// <summary>
    /// Saves every ticked row in the RN bis send status and builds a tab-separated list of the
    /// saved students for pasting into a spreadsheet. A saved student with a non-empty RN number is
    /// counted as having received an RN bis; otherwise the line notes that none was received.
    /// </summary>
    private void SauverLesNoCFRNBis(object sender, EventArgs e, Boolean blnAfficherResultat_in)
    {
      Int32 intNbrEtudiants = 0;
      Int32 intNbrEtudiantsASauver = 0;
      Int32 intNbrEtudiantsSauves = 0;
      Int32 intNbrRnBis = 0;
      Int32 intNbrSansRnBis = 0;

      String strListEtudiantsExcel = "";
      barreProgression.Value = 0;
      Int32 intNbrEtudiantSurBarreProgression = 0;
      Int32 intNbrEtudiantSurBarreProgression2 = 0;
      Int32 intStepProgressBar = (dataGridViewEtudiant.RowCount / 10);
      barreProgression.Maximum = dataGridViewEtudiant.RowCount;

      foreach (DataGridViewRow dataRowBoucleEtudiants in dataGridViewEtudiant.Rows)
      {
        if (!dataRowBoucleEtudiants.IsNewRow)
        {
          if (System.Convert.ToBoolean(dataRowBoucleEtudiants.Cells[cstNomColonneCheck].Value) == true)
          {
            if (dataRowBoucleEtudiants.Cells[cstNomColonneStatut].Value.ToString() == cstStatutAEnvoyerRNBis)
            {
              intNbrEtudiants++;
              ClEtudiant attEtudiantRnBis = new ClEtudiant();
              if (SauverLigne(dataRowBoucleEtudiants, true, ref intNbrEtudiantsASauver, ref attEtudiantRnBis))
              {
                intNbrEtudiantsSauves++;
                // The RN number is read from the student SauverLigne hands back through the ref
                // argument; if no branch there set it, this is still the empty student created
                // above.
                if (attEtudiantRnBis.AttNoRN != "")
                {
                  intNbrRnBis++;
                  strListEtudiantsExcel = strListEtudiantsExcel + attEtudiantRnBis.AttNom
                                                              + " \t" + attEtudiantRnBis.AttPrenom
                                                              + " \t" + attEtudiantRnBis.AttEmail
                                                              + " \t" + attEtudiantRnBis.AttNoRN
                                                              + " \t(" + attEtudiantRnBis.AttNoFWB
                                                              + ")\n";
                }
                else
                {
                  intNbrSansRnBis++;
                  strListEtudiantsExcel = strListEtudiantsExcel + attEtudiantRnBis.AttNom
                                                              + " \t" + attEtudiantRnBis.AttPrenom
                                                              + " \t\t(n'a pas reçu de no RNbis)"
                                                              + " \t\t(" + attEtudiantRnBis.AttNoFWB
                                                              + ")\n";
                }
              }
            }
          }
        }

        intNbrEtudiantSurBarreProgression2++;
        intNbrEtudiantSurBarreProgression++;

        if (intNbrEtudiantSurBarreProgression2 >= intStepProgressBar)
        {
          intNbrEtudiantSurBarreProgression2 = 0;
          barreProgression.Value = intNbrEtudiantSurBarreProgression;
          barreProgression.Refresh();
        }
      }

      barreProgression.Value = barreProgression.Maximum;

      if (blnAfficherResultat_in)
      {
        String strResultMessage = "RESULTAT \n \nIl y a " + intNbrEtudiants + " étudiant(s) lus/checkés dans le tableau" +
                 " \n- " + intNbrEtudiantsASauver.ToString() + " étudiant(s) devai(en)t être envoyé(s)/sauvé(s) " +
                 " \n- " + intNbrEtudiantsSauves.ToString() + " étudiant(s) ont pu être envoyé(s)/sauvé(s) dont" +
                 " \n-- " + intNbrRnBis.ToString() + " a/ont reçu un RNbis" +
                 "\n-- " + intNbrSansRnBis.ToString() + " n'a/ont pas reçu un RNbis (mais bien un no CFWB)";
        // The header and the current time are put in front of the lines just before the list is
        // offered to the clipboard and written to the log, so both receive the same text.
        strListEtudiantsExcel = "NOM\tPRENOM\tEMAIL\tNo RN\tNO CFWB\n" + DateTime.Now + "\n" + strListEtudiantsExcel;
        // Only a Yes answer copies the list; the log line below is written either way when the
        // summary is shown.
        if (System.Windows.Forms.MessageBox.Show(strResultMessage + "' \n\n Il faut mettre la liste des élèves dans le presse papier ? (récupérable dans Exel avec [Control][V])", "CylaNia RNbid", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
        {
          Clipboard.SetText(strListEtudiantsExcel);
        }

        ClLog.AjouterLigneAuLogRNBis(strListEtudiantsExcel);
      }
    }

    /// <summary>
    /// Sends and saves one row according to its technical code, which must be "RNeCsG", "--eCsG" or
    /// "----sG"; any other code returns false without counting or touching the row. The stored
    /// record, loaded by id, is checked first, and each later block tests the code again, so a
    /// block that rewrites the code changes which blocks still run. The row ends as saved or as an
    /// error, and the stored student is handed back through etudRnBis_out in the branches that set
    /// it.
    /// </summary>
    private Boolean SauverLigne(DataGridViewRow dataRow_in, Boolean blnDemanderRNBis_in, ref Int32 intNbrEtudiantsASauver_inout, ref ClEtudiant etudRnBis_out)
    {
      Boolean blnSauvegarde = false;
      // Starts true so the first branches run; after a web send it holds that send's outcome and
      // gates every block that follows.
      Boolean blnIsSiel_out = true;
      string strResultat = "";
      ArrayList alEtudiantAEnvoyer_out = new ArrayList();

      // Built from the row's cells, so its numbers and technical code are the ones estimation and
      // validation left in the row.
      ClEtudiant attEtudiantATraiter = new ClEtudiant(dataRow_in);

      if (new[] { "RNeCsG", "--eCsG", "----sG" }.Contains(attEtudiantATraiter.AttMessageTechnique))
      {
        intNbrEtudiantsASauver_inout = intNbrEtudiantsASauver_inout + 1;
        ClEtudiant attMemEtudiant = new ClEtudiant(attEtudiantATraiter.AttId, "", "");
        // The stored record is reloaded by id with an empty argument to Charger, so the checks
        // below look at what is already stored, not at the row's cells.
        attMemEtudiant.Charger("");

        MngWSEnregistrerEtudiant attServiceWebEnregistrement = new MngWSEnregistrerEtudiant();
        // A stored CF number means nothing needs to be sent: the code becomes the saved status
        // text, which matches none of the later blocks, the row's cells take the stored numbers
        // and the row is marked saved.
        if (blnIsSiel_out == true && new[] { "RNeCsG", "--eCsG", "----sG" }.Contains(attEtudiantATraiter.AttMessageTechnique) && !string.IsNullOrEmpty(attMemEtudiant.AttNoFWB))
        {
          attEtudiantATraiter.AttMessageTechnique = cstStatutSauve;
          blnSauvegarde = true;
          dataRow_in.Cells["AttNoRN"].Value = attMemEtudiant.AttNoRN;
          dataRow_in.Cells["AttNoRNNumerique"].Value = attMemEtudiant.AttNoRNNumerique;
          dataRow_in.Cells["AttNoFWB"].Value = attMemEtudiant.AttNoFWB;
          etudRnBis_out = attMemEtudiant;
        }

        // For "RNeCsG" with an RN number already stored, the code is rewritten to "----sG", so the
        // RN bis send below is skipped and the last block saves the row's values with the stored
        // RN number.
        if (blnIsSiel_out == true && new[] { "RNeCsG" }.Contains(attEtudiantATraiter.AttMessageTechnique) && !string.IsNullOrEmpty(attMemEtudiant.AttNoRN))
        {
          attEtudiantATraiter.AttMessageTechnique = "----sG";
          attEtudiantATraiter.AttNoRN = attMemEtudiant.AttNoRN;
          dataRow_in.Cells["AttNoRN"].Value = attMemEtudiant.AttNoRN;
          dataRow_in.Cells["AttNoRNNumerique"].Value = attMemEtudiant.AttNoRNNumerique;
          etudRnBis_out = attMemEtudiant;
        }

        // L'étudiant est nouveau... il faut le créer... 
        if (blnIsSiel_out == true && new[] { "--eCsG" }.Contains(attEtudiantATraiter.AttMessageTechnique))
        {
          if (string.IsNullOrEmpty(attMemEtudiant.AttNoFWB))
          {
            attMemEtudiant.AttNoFWB = attEtudiantATraiter.AttNoFWB;
          }
          if (string.IsNullOrEmpty(attMemEtudiant.AttNoRN))
          {
            attMemEtudiant.AttNoRN = attEtudiantATraiter.AttNoRN;
          }
          attMemEtudiant.AttMessageEcran = attEtudiantATraiter.AttMessageEcran;
          attMemEtudiant.AttMessageTechnique = attEtudiantATraiter.AttMessageTechnique;

          blnIsSiel_out = attServiceWebEnregistrement.EnvoyerEtudiantALaCF(ref attMemEtudiant, dataRow_in.Cells[cstNomColonneStatut].Value.ToString(), alEtudiantAEnvoyer_out, ref strResultat, false, false);
          if (blnIsSiel_out == true)
          {
            // The number returned by the send is copied to the row's student only when that
            // student has none, so a number already in the row is the one saved.
            if (!string.IsNullOrEmpty(attMemEtudiant.AttNoFWB) && string.IsNullOrEmpty(attEtudiantATraiter.AttNoFWB))
            {
              attEtudiantATraiter.AttNoFWB = attMemEtudiant.AttNoFWB;
            }

            blnSauvegarde = attEtudiantATraiter.SauverRNetNoCF(ref strResultat, "");
            if (blnSauvegarde)
            {
              dataRow_in.Cells["AttNoFWB"].Value = attMemEtudiant.AttNoFWB;
            }
          }

        }

        // The RN bis send differs from the "--eCsG" send by its last argument; the result is
        // written back to the row's RN and CF cells only when the save succeeds.
        if (blnIsSiel_out == true && new[] { "RNeCsG" }.Contains(attEtudiantATraiter.AttMessageTechnique))
        {
          blnIsSiel_out = attServiceWebEnregistrement.EnvoyerEtudiantALaCF(ref attMemEtudiant, dataRow_in.Cells[cstNomColonneStatut].Value.ToString(), alEtudiantAEnvoyer_out, ref strResultat, false, true);
          if (blnIsSiel_out == true)
          {
            /* Si on a pas de no RN, il faut aller le retrouver dans la table des étudiants */
            if (attMemEtudiant.AttNoFWB != "" & attMemEtudiant.AttNoRN == "")
            {
              ClEtudiant attlrn = new ClEtudiant();
              ArrayList EtudLu = new ArrayList();
              MngWSRechercherEtudiants recherchWSEtudiant = new MngWSRechercherEtudiants();
              if (recherchWSEtudiant.LireEtudiant(ref attlrn, EtudLu, attMemEtudiant.AttNoFWB) == 1)
              {
                attMemEtudiant.AttNoRN = attlrn.AttNoRN;
                blnSauvegarde = attMemEtudiant.SauverRNetNoCF(ref strResultat, "");
              }
            }

            blnSauvegarde = attMemEtudiant.SauverRNetNoCF(ref strResultat, "");
            if (blnSauvegarde)
            {
              dataRow_in.Cells["AttNoRN"].Value = attMemEtudiant.AttNoRN;
              dataRow_in.Cells["AttNoRNNumerique"].Value = attMemEtudiant.AttNoRNNumerique;
              dataRow_in.Cells["AttNoFWB"].Value = attMemEtudiant.AttNoFWB;
              etudRnBis_out = attMemEtudiant;
            }
          }
        }

        // "----sG" rows, including those rewritten above, only save the numbers carried by the
        // row's student; no web send is made.
        if (blnIsSiel_out == true && new[] { "----sG" }.Contains(attEtudiantATraiter.AttMessageTechnique))
        {
          blnSauvegarde = attEtudiantATraiter.SauverRNetNoCF(ref strResultat, "");
        }

        // An empty technical code is passed in both outcomes, so a saved or failed row no longer
        // matches any SauverLigne branch and a second send returns false. The step text is
        // appended after the existing message.
        if (blnSauvegarde)
        {
          PasserLigneEnSauve(
                            dataRow_in,
                            true,
                            "",
                            true,
                            "",
                            ClLibelle.cstEtapeEnvoiSauvegarde + "C'est envoyé/sauvé.");
        }
        else
        {
          PasserLigneEnErreur(
                             dataRow_in,
                             true,
                             "",
                             true,
                             "",
                             ClLibelle.cstEtapeEnvoiSauvegarde + strResultat);
        }

        return blnSauvegarde;
      }
      else
      {
        return false;
      }
    }

    #endregion

    #region Gestion des statuts
    /// <summary>
    /// Returns a row to its neutral state: unticked, white, details button, and the technical code
    /// cleared, so a later send ignores it. The optional text is appended to the status in the
    /// message cell.
    /// </summary>
    private void PasserLigneANePasEstimer(DataGridViewRow row_in, String strComplementMessage = "")
    {
      if (!row_in.IsNewRow)
      {
        row_in.DefaultCellStyle.BackColor = Color.White;
        row_in.Cells[cstNomColonneCheck].Value = false;
        row_in.Cells[cstNomColonneBouton].Value = cstBoutonDetails;
        row_in.Cells[cstNomColonneStatut].Value = cstStatutANePasEstimer;
        row_in.Cells["AttMessageEcran"].Value = cstStatutANePasEstimer + strComplementMessage;
        row_in.Cells["AttMessageTechnique"].Value = "";
      }
    }

    /// <summary>
    /// Ticks the row and clears any earlier technical code, so estimation starts again from nothing
    /// for this row.
    /// </summary>
    private void PasserLigneAEstimer(DataGridViewRow row_in)
    {
      if (!row_in.IsNewRow)
      {
        row_in.DefaultCellStyle.BackColor = Color.White;
        row_in.Cells[cstNomColonneCheck].Value = true;
        row_in.Cells[cstNomColonneBouton].Value = "Estimer";
        row_in.Cells[cstNomColonneStatut].Value = cstStatutAEstimer;
        row_in.Cells["AttMessageEcran"].Value = "A estimer ?";
        row_in.Cells["AttMessageTechnique"].Value = "";
      }
    }

    /// <summary>
    /// Orange marks a result the user must confirm through the button; an empty technical code
    /// leaves the existing code in place.
    /// </summary>
    private void PasserLigneAValiderNormalement(DataGridViewRow row_in, String strMessageTechnique_in, String strMessageEcran_in)
    {
      if (!row_in.IsNewRow)
      {
        row_in.DefaultCellStyle.BackColor = Color.Orange;
        row_in.Cells[cstNomColonneBouton].Value = "Valider";
        row_in.Cells[cstNomColonneStatut].Value = cstStatutAValider;
        row_in.Cells["AttMessageEcran"].Value = strMessageEcran_in;
        if (!String.IsNullOrEmpty(strMessageTechnique_in))
        {
          row_in.Cells["AttMessageTechnique"].Value = strMessageTechnique_in;
        }
      }
    }

    /// <summary>
    /// Same as the normal validation state but light blue, used for rows that would need an RN bis.
    /// </summary>
    private void PasserLigneAValiderRnBis(DataGridViewRow row_in, String strMessageTechnique_in, String strMessageEcran_in)
    {
      if (!row_in.IsNewRow)
      {
        row_in.DefaultCellStyle.BackColor = Color.LightSkyBlue;
        row_in.Cells[cstNomColonneBouton].Value = "Valider";
        row_in.Cells[cstNomColonneStatut].Value = cstStatutAValider;
        row_in.Cells["AttMessageEcran"].Value = strMessageEcran_in;
        if (!String.IsNullOrEmpty(strMessageTechnique_in))
        {
          row_in.Cells["AttMessageTechnique"].Value = strMessageTechnique_in;
        }
      }
    }

    /// <summary>
    /// Pale green matches the normal send button. A CF or RN number is written only when non-empty,
    /// so an empty argument keeps the existing cells; the RN number is also stored in digits-only
    /// form, with any dots removed. The message is either replaced by start plus end or, when
    /// blnAjouterAuMessageEcran_in is true, the old message is kept between them.
    /// </summary>
    private void PasserLigneAEnvoyerNormalement(DataGridViewRow row_in, String strNoFWB_in, Boolean blnModifierMessageTechnique, String strMessageTechnique_in, Boolean blnAjouterAuMessageEcran_in, String strMessageEcranDebut_in, String strMessageEcranFin_in = "", String strNoRN_in = "")
    {
      if (!row_in.IsNewRow)
      {
        if (!String.IsNullOrEmpty(strNoFWB_in))
        {
          row_in.Cells["AttNoFWB"].Value = strNoFWB_in;
        }

        if (!String.IsNullOrEmpty(strNoRN_in))
        {
          row_in.Cells["AttNoRN"].Value = strNoRN_in;
          String attNoRNNumerique = "";
          attNoRNNumerique = ClToolsString.GarderCaracteresNumeriques(strNoRN_in);
          // Removes dots in case GarderCaracteresNumeriques leaves them, so the numeric cell holds
          // only what remains after both steps.
          attNoRNNumerique = attNoRNNumerique.Replace(".", "");
          row_in.Cells["AttNoRNNumerique"].Value = attNoRNNumerique;
        }

        row_in.DefaultCellStyle.BackColor = Color.PaleGreen;
        row_in.Cells[cstNomColonneBouton].Value = "Envoyer";
        row_in.Cells[cstNomColonneStatut].Value = cstStatutAEnvoyerNormalement;
        if (blnAjouterAuMessageEcran_in)
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + row_in.Cells["AttMessageEcran"].Value + strMessageEcranFin_in;
        }
        else
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + strMessageEcranFin_in;
        }

        if (blnModifierMessageTechnique)
        {
          row_in.Cells["AttMessageTechnique"].Value = strMessageTechnique_in;
        }
      }
    }

    /// <summary>
    /// Violet matches the RN bis send button; the status set here is the one SauverLesNoCFRNBis
    /// looks for.
    /// </summary>
    private void PasserLigneAEnvoyerRNBis(DataGridViewRow row_in, Boolean blnModifierMessageTechnique, String strMessageTechnique_in, Boolean blnAjouterAuMessageEcran_in, String strMessageEcranDebut_in, String strMessageEcranFin_in = "")
    {
      if (!row_in.IsNewRow)
      {
        row_in.DefaultCellStyle.BackColor = Color.Violet;
        row_in.Cells[cstNomColonneBouton].Value = "RN bis";
        row_in.Cells[cstNomColonneStatut].Value = cstStatutAEnvoyerRNBis;
        if (blnAjouterAuMessageEcran_in)
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + row_in.Cells["AttMessageEcran"].Value + strMessageEcranFin_in;
        }
        else
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + strMessageEcranFin_in;
        }

        if (blnModifierMessageTechnique)
        {
          row_in.Cells["AttMessageTechnique"].Value = strMessageTechnique_in;
        }
      }
    }

    /// <summary>
    /// Red marks a row that cannot proceed; its status falls to the default case of the button
    /// click, which only shows the message.
    /// </summary>
    private void PasserLigneEnErreur(DataGridViewRow row_in, Boolean blnModifierMessageTechnique, String strMessageTechnique_in, Boolean blnAjouterAuMessageEcran_in, String strMessageEcranDebut_in, String strMessageEcranFin_in = "")
    {
      if (!row_in.IsNewRow)
      {
        row_in.DefaultCellStyle.BackColor = Color.Red;
        row_in.Cells[cstNomColonneBouton].Value = cstBoutonDetails;
        row_in.Cells[cstNomColonneStatut].Value = cstStatutEnErreur;
        if (blnAjouterAuMessageEcran_in)
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + row_in.Cells["AttMessageEcran"].Value + strMessageEcranFin_in;
        }
        else
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + strMessageEcranFin_in;
        }

        if (blnModifierMessageTechnique)
        {
          row_in.Cells["AttMessageTechnique"].Value = strMessageTechnique_in;
        }
      }
    }

    /// <summary>
    /// Green marks a saved row; like the error state it gets the details button, so a click only
    /// shows the message.
    /// </summary>
    private void PasserLigneEnSauve(DataGridViewRow row_in, Boolean blnModifierMessageTechnique, String strMessageTechnique_in, Boolean blnAjouterAuMessageEcran_in, String strMessageEcranDebut_in, String strMessageEcranFin_in = "")
    {
      if (!row_in.IsNewRow)
      {
        row_in.DefaultCellStyle.BackColor = Color.Green;
        row_in.Cells[cstNomColonneBouton].Value = cstBoutonDetails;
        row_in.Cells[cstNomColonneStatut].Value = cstStatutSauve;
        if (blnAjouterAuMessageEcran_in)
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + row_in.Cells["AttMessageEcran"].Value + strMessageEcranFin_in;
        }
        else
        {
          row_in.Cells["AttMessageEcran"].Value = strMessageEcranDebut_in + strMessageEcranFin_in;
        }

        if (blnModifierMessageTechnique)
        {
          row_in.Cells["AttMessageTechnique"].Value = strMessageTechnique_in;
        }
      }
    }
    #endregion

    #region Gestion des Attx de la DB
    /// <summary>
    /// Asks clFichier to change the database file's year by +1; only when that succeeds is the
    /// file's presence checked, and a missing file yields a message naming it. A failed year change
    /// returns false with an empty message, so nothing about it appears in the summary.
    /// </summary>
    private Boolean VerifierDBAnneeSuperieure(out String strMsgAnneeSuperieureAbsente_out)
    {
      strMsgAnneeSuperieureAbsente_out = "";

      clFichier attFichier = new clFichier("", ClDB.AttPathEtNomDB);
      Boolean blnDBAnneeSuperieurePresente = attFichier.ModifierAnneeFichierDB(1);
      if (blnDBAnneeSuperieurePresente)
      {
        blnDBAnneeSuperieurePresente = attFichier.VerifierPresenceFichier();
        if (!blnDBAnneeSuperieurePresente)
        {
          strMsgAnneeSuperieureAbsente_out = " (" + attFichier.attNomFichier + " est absent) ";
        }
      }

      return blnDBAnneeSuperieurePresente;
    }

    /// <summary>
    /// Same check with the year changed by -1, for the previous year's database.
    /// </summary>
    private Boolean VerifierDBAnneeInferieure(out String strMsgAnneeInferieureAbsente_out)
    {
      strMsgAnneeInferieureAbsente_out = "";

      clFichier attFichier = new clFichier("", ClDB.AttPathEtNomDB);
      Boolean blnDBAnneeInferieurePresente = attFichier.ModifierAnneeFichierDB(-1);
      if (blnDBAnneeInferieurePresente)
      {
        blnDBAnneeInferieurePresente = attFichier.VerifierPresenceFichier();
        if (!blnDBAnneeInferieurePresente)
        {
          strMsgAnneeInferieureAbsente_out = " (" + attFichier.attNomFichier + " est absent) ";
        }
      }

      return blnDBAnneeInferieurePresente;
    }

    #endregion
  }
}
