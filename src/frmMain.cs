/*
 * Builds the application's main window, which hosts every other screen as a maximised child window
 * and runs the top-level menu. The constructor fills in the status bar and warns about the
 * certificate setup, sets which menus are visible, opens the first child screen and loads the
 * shared lookup dictionaries, all from static state in ClDB, ClEcole, ClUtilisateur, ClDebug and
 * MngLibelles. Menu handlers either swap the single visible child (AfficherFils) or open modal
 * tool dialogs. They also flip ClDebug flags that other screens read. Closing this form ends the
 * whole application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CylaNia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Counter for ShowNewForm's window titles, which uses the value and then increments it, so
        /// titles count from 0.
        /// </summary>
        private int childFormNumber = 0;

        public frmMain()
        {
            // Must run first: every later step reads or changes controls that InitializeComponent
            // creates.
            InitializeComponent();
            // The static school, user and database state this reads must already be filled in
            // before the form is built.
            InitialiseForm();
            InitialiseMenu();
            InitialiseSousFormulaire();
            InitialiseDictionnaire();
        }

        /// <summary>
        /// Writes the status-bar line and colours the menu strip according to which certificate
        /// names are set for the school, showing a message box when the setup is inconsistent.
        /// </summary>
        public void InitialiseForm()
        {
            // Ends up holding the label of the matching school entry or year entry, or stays empty
            // when neither dictionary matches.
            string clePeriode = "";
            foreach (KeyValuePair<string, string> entry in MngLibelles.dicoEcoleDispo) //extrait le libellé et la valeur
            {
                if (entry.Value == ClDB.AttPathDB)
                {
                    clePeriode = entry.Key;
                    break;
                }
            }
            // Runs after the school search, so when both searches match, the year label replaces
            // the school label.
            foreach (KeyValuePair<string, string> entry in MngLibelles.dicoAnneeDispo) //extrait le libellé et la valeur
            {
                if (entry.Value == ClDB.AttNomDB)
                {
                    clePeriode = entry.Key;
                    break;
                }
            }

            // The " - " separator is added only when a label was found, so an empty label leaves
            // no stray dash.
            if (clePeriode != "")
            {
                clePeriode += " - ";
            }

            // The sigle is preferred when present, giving for example "ABC [123] - 2023 - user
            // (path)". Otherwise the three denomination parts are joined with no spaces, and the
            // matricule alone is used when the first part is empty.
            if (!string.IsNullOrEmpty(ClEcole.AttSigle))
            {
                toolStripStatusLabel.Text = ClEcole.AttSigle + " [" + ClEcole.AttMatricule + "] - " + clePeriode + ClUtilisateur.AttNom + " (" + ClDB.AttPathEtNomDB + ")"; ;
            }
            else
            {
                if (ClEcole.AttDenomination01 != "")
                {
                    toolStripStatusLabel.Text = ClEcole.AttDenomination01 + ClEcole.AttDenomination02 + ClEcole.AttDenomination03 + " [" + ClEcole.AttMatricule + "] - " + clePeriode + ClUtilisateur.AttNom + " -  (" + ClDB.AttPathEtNomDB + ")";
                }
                else
                {
                    toolStripStatusLabel.Text = " [" + ClEcole.AttMatricule + "] - " + clePeriode + ClUtilisateur.AttNom + " -  (" + ClDB.AttPathEtNomDB + ")";
                }
            }

            // The four colour checks are mutually exclusive: green when both certificate names
            // equal the DEV constants, blue when exactly one does, and red or orange when neither
            // does. So at most one colour is applied.
            if (ClEcole.AttNomCertificatEtnicServeurSielDB == ClCertificat.cstNomCertifEtnicDEV && ClEcole.AttNomCertificatEcoleClientSielDB == ClCertificat.cstNomCertifEcoleDEV)
            {
                menuStrip.BackColor = System.Drawing.Color.LightGreen;
            }

            // Exactly one of the two names matches DEV; the message lists both names.
            if ((ClEcole.AttNomCertificatEtnicServeurSielDB == ClCertificat.cstNomCertifEtnicDEV && ClEcole.AttNomCertificatEcoleClientSielDB != ClCertificat.cstNomCertifEcoleDEV) ||
                                (ClEcole.AttNomCertificatEtnicServeurSielDB != ClCertificat.cstNomCertifEtnicDEV && ClEcole.AttNomCertificatEcoleClientSielDB == ClCertificat.cstNomCertifEcoleDEV))
            {
                menuStrip.BackColor = System.Drawing.Color.Blue;
                MessageBox.Show("Incohérence Certificat - seulement 1 des 2 pour le DEV : " + ClEcole.AttNomCertificatEtnicServeurSielDB + "/" + ClEcole.AttNomCertificatEcoleClientSielDB);
            }

            // Debug mode is on but neither certificate is the DEV one.
            if (ClDebug.AttSignaleModeDebug && (ClEcole.AttNomCertificatEtnicServeurSielDB != ClCertificat.cstNomCertifEtnicDEV && ClEcole.AttNomCertificatEcoleClientSielDB != ClCertificat.cstNomCertifEcoleDEV))
            {
                menuStrip.BackColor = System.Drawing.Color.Red;
                MessageBox.Show("Mode debug mais certif pas en DEV : " + ClEcole.AttNomCertificatEtnicServeurSielDB + "/" + ClEcole.AttNomCertificatEcoleClientSielDB);
            }


            // Outside debug mode, this warning is shown only for two specific Windows account
            // names, and only when neither certificate is the DEV one.
            if (ClDebug.AttSignaleModeDebug == false)
            {
                if ((System.Environment.UserName == "Paul Martin") || (System.Environment.UserName == "Luc Bernard"))
                {
                    if (ClEcole.AttNomCertificatEtnicServeurSielDB != ClCertificat.cstNomCertifEtnicDEV && ClEcole.AttNomCertificatEcoleClientSielDB != ClCertificat.cstNomCertifEcoleDEV)
                    {
                        menuStrip.BackColor = System.Drawing.Color.Orange;
                        MessageBox.Show("Pas mode debug mais " + System.Environment.UserName + "/" + ClEcole.AttNomCertificatEtnicServeurSielDB + "/" + ClEcole.AttNomCertificatEcoleClientSielDB);
                    }
                }
            }
        }

        /// <summary>
        /// Sets menu visibility once, at start-up; later changes to debug mode or to the ini file
        /// do not update it.
        /// </summary>
        public void InitialiseMenu()
        {
            // The debug window and debug toggle entries stay visible only when debug mode is on at
            // start-up.
            if (ClDebug.AttSignaleModeDebug == false)
            {
                menuToolStripFenetreDebug.Visible = false;
                menuToolStripQuitterModeDebug.Visible = false;
            }

            // Each forced-insertion entry is visible only when the ini check reports the matching
            // section and line as present in CylaNia.ini.
            if (clFichier.LecturePresenceParamIni("CylaNia.ini", "[RN]", "InsertionPermise=Yes"))
            {
                menuToolStripInsertionNoRN.Visible = true;
            }
            else
            {
                menuToolStripInsertionNoRN.Visible = false;
            }

            if (clFichier.LecturePresenceParamIni("CylaNia.ini", "[NoCF]", "InsertionPermise=Yes"))
            {
                menuToolStripInsertionNoCF.Visible = true;
            }
            else
            {
                menuToolStripInsertionNoCF.Visible = false;
            }
        }

        /// <summary>
        /// Opens the first child screen: the student list directly in debug quick-start mode,
        /// otherwise the main menu screen.
        /// </summary>
        public void InitialiseSousFormulaire()
        {
            //lance directement la liste si on est en mode rapide en debug
            if (ClDebug.AttSignaleModeDebug && ClDebug.AttSignaleDemarrageRapideDebug)
            {
                sfrmEtudiantListe sFiche = new sfrmEtudiantListe();
                // MdiParent is set before Show so the screen opens inside this window rather than
                // as a separate top-level window.
                sFiche.MdiParent = this;
                sFiche.Show();
                sFiche.WindowState = FormWindowState.Maximized;
            }
            else  //menu normal
            {
                sfrmMenu sFiche = new sfrmMenu();
                sFiche.MdiParent = this;
                sFiche.Show();
                sFiche.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Rebuilds five shared lookup dictionaries from the database. Each query returns
        /// KeyLibelle/ValueLibelle pairs for CompleterDicoAPartirDB, and each dictionary is
        /// replaced with a new, empty one first.
        /// </summary>
        public void InitialiseDictionnaire()
        {
            //Get CpOfs Commune
            MngLibelles.dicoCommuneAPartirCPNom = new Dictionary<string, string>();
            // The key joins postal code and locality with '-', for example 1000 and "Town" give
            // "1000-Town". GROUP BY yields one row per key, and max picks a single code when
            // several rows share it.
            MngLibelles.CompleterDicoAPartirDB("SELECT  [Code Postal] & '-' & [Localité] as KeyLibelle,  max(Code_Postal_CF) as ValueLibelle "
                                                                + "  FROM [TA Codes Postaux] "
                                                                + " WHERE Code_Postal_CF is not null "
                                                                + " GROUP BY [TA Codes Postaux].[Code Postal], [TA Codes Postaux].[Localité]", MngLibelles.dicoCommuneAPartirCPNom);

            MngLibelles.dicoCommuneAPartirCodeTalnorex = new Dictionary<string, string>();
            // Keyed by postal code ID, with min choosing one code when an ID has several.
            MngLibelles.CompleterDicoAPartirDB("SELECT  [Code Postal ID] as KeyLibelle, min(Code_Postal_CF) as ValueLibelle "
                                                                + "  FROM [TA Codes Postaux] "
                                                                + " WHERE Code_Postal_CF is not null "
                                                                + " GROUP BY [TA Codes Postaux].[Code Postal ID]", MngLibelles.dicoCommuneAPartirCodeTalnorex);


            //Get Ofs Pays
            MngLibelles.dicoPaysCodeNiss = new Dictionary<string, string>();
            // The value is the country code prefixed with "00": a code of 150 becomes "00150".
            MngLibelles.CompleterDicoAPartirDB("SELECT Id_Nation as KeyLibelle, '00' & CodePays_ONSS as ValueLibelle "
                                                                + " FROM [TA Nationalités]"
                                                                + " WHERE CodePays_ONSS is not null ", MngLibelles.dicoPaysCodeNiss);

            MngLibelles.dicoPaysLibelle = new Dictionary<string, string>();
            // Uses the same filter as dicoPaysCodeNiss, so both dictionaries cover the same
            // nationality IDs.
            MngLibelles.CompleterDicoAPartirDB("SELECT Id_Nation as KeyLibelle, LibPays as ValueLibelle "
                                                                + " FROM [TA Nationalités]"
                                                                + " WHERE CodePays_ONSS is not null ", MngLibelles.dicoPaysLibelle);

            MngLibelles.dicoCommunePays = new Dictionary<string, string>();
            // Joins postal codes to entities to map each postal code ID to one nationality ID, the
            // smallest one.
            MngLibelles.CompleterDicoAPartirDB("SELECT  [Code Postal ID] as KeyLibelle, min(Id_Nation) as ValueLibelle "
                                                                    + "  FROM [TA Entités], [TA Codes Postaux] "
                                                                    + " WHERE [TA Entités].[Entité ID] = [TA Codes Postaux].[Entité ID] "
                                                                    + "  AND Id_Nation is not null "
                                                                    + " GROUP BY [TA Codes Postaux].[Code Postal ID]", MngLibelles.dicoCommunePays);
        }

        #region Déplacement sous Formulaire
        private void menuToolStripMenu_Click(object sender, EventArgs e)
        {
            sfrmMenu frmAOuvrir = new sfrmMenu();
            AfficherFils(sender, e, frmAOuvrir);
        }

        private void menuToolStripListeEtudiant_Click(object sender, EventArgs e)
        {
            sfrmEtudiantListe frmAOuvrir = new sfrmEtudiantListe();
            AfficherFils(sender, e, frmAOuvrir);
        }

        /// <summary>
        /// Closes the active child before showing the new one, so navigating from the menu keeps
        /// one screen in view instead of stacking them.
        /// </summary>
        private void AfficherFils(object sender, EventArgs e, Form frmAOuvrir_in)
        {
            if (ActiveMdiChild != null)
            {
                ActiveMdiChild.Close();
            }

            // MdiParent and WindowState are set before Show, so the screen first appears already
            // maximised inside this window.
            frmAOuvrir_in.MdiParent = this;
            frmAOuvrir_in.WindowState = FormWindowState.Maximized;
            frmAOuvrir_in.Show();
        }

        /// <summary>
        /// This window is only hidden, not closed. Closing it would run frmMain_FormClosing, which
        /// ends the application, so the login screen is shown in its place.
        /// </summary>
        private void menuToolStripQuitterReconnection_Click(object sender, EventArgs e)
        {
            this.Hide();
            frmLogin frmAOuvrir = new frmLogin();
            frmAOuvrir.Show();
        }


        /// <summary>
        /// Close triggers frmMain_FormClosing, which already exits the application.
        /// </summary>
        private void menuToolStripQuitter_Click(object sender, EventArgs e)
        {
            Close();
            Application.Exit();
        }
        #endregion


        #region Outils

        /// <summary>
        /// Opened as a separate, non-modal window rather than as a child screen, so it does not
        /// replace the current screen.
        /// </summary>
        private void menuToolStripVerificationCertifEtnic_Click(object sender, EventArgs e)
        {
            frmCertificat frmAOuvrir = new frmCertificat();
            frmAOuvrir.Show();
        }
        #endregion


        #region Debug
        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, hence the explicit Dispose
        /// here and in the other modal dialog handlers.
        /// </summary>
        private void menuToolStripFenetreDebug_Click(object sender, EventArgs e)
        {
            frmDebug frmAOuvrir = new frmDebug();
            frmAOuvrir.ShowDialog();
            frmAOuvrir.Dispose();
        }

        /// <summary>
        /// Flips the global debug flag and relabels the entry so its text offers the opposite
        /// action.
        /// </summary>
        private void menuToolStripQuitterModeDebug_Click(object sender, EventArgs e)
        {
            if (ClDebug.AttSignaleModeDebug)
            {
                ClDebug.AttSignaleModeDebug = false;
                menuToolStripQuitterModeDebug.Text = "Retourner en Mode Debug";
            }
            else
            {
                ClDebug.AttSignaleModeDebug = true;
                menuToolStripQuitterModeDebug.Text = "Quitter Mode Debug";
            }
        }
        #endregion


        #region Admin
        /// <summary>
        /// The database path and name are passed in so the dialog works on the currently open
        /// database.
        /// </summary>
        private void menuToolStripAdmin_Click(object sender, EventArgs e)
        {
            frmAdmin frmAOuvrir = new frmAdmin(ClDB.AttPathEtNomDB);
            frmAOuvrir.ShowDialog();
            frmAOuvrir.Dispose();
        }

        private void menuToolStripInsertionNoRN_Click(object sender, EventArgs e)
        {
            // The second argument selects what the update dialog inserts: "RN" here, "CF" in the
            // next handler.
            frmEtudiantUpdate frmAOuvrir = new frmEtudiantUpdate(ClDB.AttPathEtNomDB, "RN");
            frmAOuvrir.ShowDialog();
            frmAOuvrir.Dispose();
        }

        private void menuToolStripInsertionNoCF_Click(object sender, EventArgs e)
        {
            frmEtudiantUpdate frmAOuvrir = new frmEtudiantUpdate(ClDB.AttPathEtNomDB, "CF");
            frmAOuvrir.ShowDialog();
            frmAOuvrir.Dispose();
        }
        #endregion


        #region Paramètres
        /// <summary>
        /// Each settings handler flips its entry's check mark and copies the new state into the
        /// matching ClDebug flag, which is where other screens read it. The confirmation message is
        /// shown after the change.
        /// </summary>
        private void mnuBlnAfficherDetailErreur_Click(object sender, EventArgs e)
        {
            if (mnuBlnAfficherDetailErreur.Checked)
            {
                mnuBlnAfficherDetailErreur.Checked = false;
                ClDebug.AttBlnAfficherDetailErreur = false;
            }
            else
            {
                mnuBlnAfficherDetailErreur.Checked = true;
                ClDebug.AttBlnAfficherDetailErreur = true;
            }

            ClMessage.AfficherMessageOKInformatif("Le changement du paramètre \"" + mnuBlnAfficherDetailErreur.Text + "\" a été enregistré.", false);
        }

        private void mnuBlnAfficherMessageSIEL_Click(object sender, EventArgs e)
        {
            if (mnuBlnAfficherMessageSIEL.Checked)
            {
                mnuBlnAfficherMessageSIEL.Checked = false;
                ClDebug.AttBlnAfficherMessageSIEL = false;
            }
            else
            {
                mnuBlnAfficherMessageSIEL.Checked = true;
                ClDebug.AttBlnAfficherMessageSIEL = true;
            }

            ClMessage.AfficherMessageOKInformatif("Le changement du paramètre \"" + mnuBlnAfficherMessageSIEL.Text + "\" a été enregistré.", false);
        }

        private void mnuBlnAfficherErreurSIEL_Click(object sender, EventArgs e)
        {
            if (mnuBlnAfficherErreurSIEL.Checked)
            {
                mnuBlnAfficherErreurSIEL.Checked = false;
                ClDebug.AttBlnAfficherErreurSIEL = false;
            }
            else
            {
                mnuBlnAfficherErreurSIEL.Checked = true;
                ClDebug.AttBlnAfficherErreurSIEL = true;
            }

            ClMessage.AfficherMessageOKInformatif("Le changement du paramètre \"" + mnuBlnAfficherErreurSIEL.Text + "\" a été enregistré.", false);
        }

        private void mnuBlnAfficherXMLSIELEnvoye_Click(object sender, EventArgs e)
        {
            if (mnuBlnAfficherXMLSIELEnvoye.Checked)
            {
                mnuBlnAfficherXMLSIELEnvoye.Checked = false;
                ClDebug.AttBlnAfficherXMLSIELEnvoye = false;
            }
            else
            {
                mnuBlnAfficherXMLSIELEnvoye.Checked = true;
                ClDebug.AttBlnAfficherXMLSIELEnvoye = true;
            }

            ClMessage.AfficherMessageOKInformatif("Le changement du paramètre \"" + mnuBlnAfficherXMLSIELEnvoye.Text + "\" a été enregistré.", false);
        }

        private void mnuBlnAfficherXMLSIELRecu_Click(object sender, EventArgs e)
        {
            if (mnuBlnAfficherXMLSIELRecu.Checked)
            {
                mnuBlnAfficherXMLSIELRecu.Checked = false;
                ClDebug.AttBlnAfficherXMLSIELRecu = false;
            }
            else
            {
                mnuBlnAfficherXMLSIELRecu.Checked = true;
                ClDebug.AttBlnAfficherXMLSIELRecu = true;
            }

            ClMessage.AfficherMessageOKInformatif("Le changement du paramètre \"" + mnuBlnAfficherXMLSIELRecu.Text + "\" a été enregistré.", false);
        }
        #endregion


        #region Help
        /// <summary>
        /// Opens the dedicated manual when it can be found online, and falls back to the general
        /// applications manual otherwise.
        /// </summary>
        private void menuToolStripManuel_Click(object sender, EventArgs e)
        {
            string cheminOnline = @"https://www.obrilix.example/sites/default/files/from_client/divers/talnorex/update/Manuel_Applications_TALNOREX.pdf";
            string cheminOnlineForc = @"https://www.obrilix.example/sites/default/files/from_client/divers/talnorex/update/Manuel_CylaNia.pdf";
            if (clFichier.CheckSIPdfSurLeWeb(cheminOnlineForc))
            {
                cheminOnline = cheminOnlineForc;
            }


            // Process.Start hands the address to the system's default handler. Any failure is
            // reported in a message box that includes the address, instead of being thrown.
            try
            {
                System.Diagnostics.Process.Start(cheminOnline);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur lors de l'ouverture du PDF (" + cheminOnline + ") : " + ex.Message);
            }
        }

        private void menuToolStripAPropos_Click(object sender, EventArgs e)
        {
            // Shows the running build's product version and the support contact.
            ClMessage.AfficherMessageOKInformatif("OBRILIX - no version : " + Application.ProductVersion + "\nEquipe TALNOREX : helpdesk.talnorex@obrilix.example", false);
        }
        #endregion

        /// <summary>
        /// Any way of closing the main window, including the window's close button, ends the whole
        /// application, hidden login forms included.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
        }

        #region Fenêtres
        /// <summary>
        /// The four layout handlers arrange the child windows with the standard MDI layouts.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closes every child screen, not just the active one.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Opens an empty child window whose title is numbered from childFormNumber.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            // The post-increment gives "Fenêtre 0" for the first window, then "Fenêtre 1", and so
            // on.
            childForm.Text = "Fenêtre " + childFormNumber++;
            childForm.Show();
        }
        #endregion
    }
}
