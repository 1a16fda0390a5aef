namespace CylaNia
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToolStripListeEtudiant = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToolStripQuitterReconnection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripQuitter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripVerificationCertifEtnic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToolStripInsertionNoRN = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripInsertionNoCF = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripQuitterModeDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripFenetreDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripParametre = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripParametreSIEL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlnAfficherMessageSIEL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlnAfficherErreurSIEL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlnAfficherXMLSIELEnvoye = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlnAfficherXMLSIELRecu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripParametreDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlnAfficherDetailErreur = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripManuel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToolStripAPropos = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.toolsMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.menuStrip.Size = new System.Drawing.Size(1202, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenu,
            this.toolStripSeparator4,
            this.menuToolStripListeEtudiant,
            this.toolStripSeparator5,
            this.menuToolStripQuitterReconnection,
            this.menuToolStripQuitter});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(50, 22);
            this.fileMenu.Text = "&Menu";
            // 
            // menuToolStripMenu
            // 
            this.menuToolStripMenu.Name = "menuToolStripMenu";
            this.menuToolStripMenu.Size = new System.Drawing.Size(362, 22);
            this.menuToolStripMenu.Text = "&Menu";
            this.menuToolStripMenu.Click += new System.EventHandler(this.menuToolStripMenu_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(359, 6);
            // 
            // menuToolStripListeEtudiant
            // 
            this.menuToolStripListeEtudiant.Name = "menuToolStripListeEtudiant";
            this.menuToolStripListeEtudiant.Size = new System.Drawing.Size(362, 22);
            this.menuToolStripListeEtudiant.Text = "Liste des &Etudiants + envoi SIEL";
            this.menuToolStripListeEtudiant.Click += new System.EventHandler(this.menuToolStripListeEtudiant_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(359, 6);
            // 
            // menuToolStripQuitterReconnection
            // 
            this.menuToolStripQuitterReconnection.Name = "menuToolStripQuitterReconnection";
            this.menuToolStripQuitterReconnection.Size = new System.Drawing.Size(362, 22);
            this.menuToolStripQuitterReconnection.Text = "Se reconnecter (pour changer d'année, d'utilisateur, ...)";
            this.menuToolStripQuitterReconnection.Click += new System.EventHandler(this.menuToolStripQuitterReconnection_Click);
            // 
            // menuToolStripQuitter
            // 
            this.menuToolStripQuitter.Name = "menuToolStripQuitter";
            this.menuToolStripQuitter.Size = new System.Drawing.Size(362, 22);
            this.menuToolStripQuitter.Text = "&Quitter";
            this.menuToolStripQuitter.Click += new System.EventHandler(this.menuToolStripQuitter_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripVerificationCertifEtnic,
            this.menuToolStripAdmin,
            this.toolStripSeparator2,
            this.menuToolStripInsertionNoRN,
            this.menuToolStripInsertionNoCF,
            this.menuToolStripQuitterModeDebug,
            this.menuToolStripFenetreDebug,
            this.menuToolStripParametre});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(50, 22);
            this.toolsMenu.Text = "&Outils";
            // 
            // menuToolStripVerificationCertifEtnic
            // 
            this.menuToolStripVerificationCertifEtnic.Name = "menuToolStripVerificationCertifEtnic";
            this.menuToolStripVerificationCertifEtnic.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripVerificationCertifEtnic.Text = "Vérifier Certificats SIEL";
            this.menuToolStripVerificationCertifEtnic.Click += new System.EventHandler(this.menuToolStripVerificationCertifEtnic_Click);
            // 
            // menuToolStripAdmin
            // 
            this.menuToolStripAdmin.Name = "menuToolStripAdmin";
            this.menuToolStripAdmin.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripAdmin.Text = "Administration du soft";
            this.menuToolStripAdmin.Click += new System.EventHandler(this.menuToolStripAdmin_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // menuToolStripInsertionNoRN
            // 
            this.menuToolStripInsertionNoRN.Name = "menuToolStripInsertionNoRN";
            this.menuToolStripInsertionNoRN.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripInsertionNoRN.Text = "Forcer introduction no RN";
            this.menuToolStripInsertionNoRN.Click += new System.EventHandler(this.menuToolStripInsertionNoRN_Click);
            // 
            // menuToolStripInsertionNoCF
            // 
            this.menuToolStripInsertionNoCF.Name = "menuToolStripInsertionNoCF";
            this.menuToolStripInsertionNoCF.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripInsertionNoCF.Text = "Forcer introduction no CF";
            this.menuToolStripInsertionNoCF.Click += new System.EventHandler(this.menuToolStripInsertionNoCF_Click);
            // 
            // menuToolStripQuitterModeDebug
            // 
            this.menuToolStripQuitterModeDebug.Name = "menuToolStripQuitterModeDebug";
            this.menuToolStripQuitterModeDebug.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripQuitterModeDebug.Text = "Quitter Mode Debug";
            this.menuToolStripQuitterModeDebug.Click += new System.EventHandler(this.menuToolStripQuitterModeDebug_Click);
            // 
            // menuToolStripFenetreDebug
            // 
            this.menuToolStripFenetreDebug.Name = "menuToolStripFenetreDebug";
            this.menuToolStripFenetreDebug.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripFenetreDebug.Text = "Fenêtre debug";
            this.menuToolStripFenetreDebug.Click += new System.EventHandler(this.menuToolStripFenetreDebug_Click);
            // 
            // menuToolStripParametre
            // 
            this.menuToolStripParametre.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripParametreSIEL,
            this.menuToolStripParametreDebug});
            this.menuToolStripParametre.Name = "menuToolStripParametre";
            this.menuToolStripParametre.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripParametre.Text = "Paramètres";
            // 
            // menuToolStripParametreSIEL
            // 
            this.menuToolStripParametreSIEL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBlnAfficherMessageSIEL,
            this.mnuBlnAfficherErreurSIEL,
            this.mnuBlnAfficherXMLSIELEnvoye,
            this.mnuBlnAfficherXMLSIELRecu});
            this.menuToolStripParametreSIEL.Name = "menuToolStripParametreSIEL";
            this.menuToolStripParametreSIEL.Size = new System.Drawing.Size(167, 22);
            this.menuToolStripParametreSIEL.Text = "Paramètres SIEL";
            // 
            // mnuBlnAfficherMessageSIEL
            // 
            this.mnuBlnAfficherMessageSIEL.Name = "mnuBlnAfficherMessageSIEL";
            this.mnuBlnAfficherMessageSIEL.Size = new System.Drawing.Size(208, 22);
            this.mnuBlnAfficherMessageSIEL.Text = "Affiche Message SIEL";
            this.mnuBlnAfficherMessageSIEL.Click += new System.EventHandler(this.mnuBlnAfficherMessageSIEL_Click);
            // 
            // mnuBlnAfficherErreurSIEL
            // 
            this.mnuBlnAfficherErreurSIEL.Name = "mnuBlnAfficherErreurSIEL";
            this.mnuBlnAfficherErreurSIEL.Size = new System.Drawing.Size(208, 22);
            this.mnuBlnAfficherErreurSIEL.Text = "Afficher Error SIEL";
            this.mnuBlnAfficherErreurSIEL.Click += new System.EventHandler(this.mnuBlnAfficherErreurSIEL_Click);
            // 
            // mnuBlnAfficherXMLSIELEnvoye
            // 
            this.mnuBlnAfficherXMLSIELEnvoye.Name = "mnuBlnAfficherXMLSIELEnvoye";
            this.mnuBlnAfficherXMLSIELEnvoye.Size = new System.Drawing.Size(208, 22);
            this.mnuBlnAfficherXMLSIELEnvoye.Text = "Afficher XML SIEL envoyé";
            this.mnuBlnAfficherXMLSIELEnvoye.Click += new System.EventHandler(this.mnuBlnAfficherXMLSIELEnvoye_Click);
            // 
            // mnuBlnAfficherXMLSIELRecu
            // 
            this.mnuBlnAfficherXMLSIELRecu.Name = "mnuBlnAfficherXMLSIELRecu";
            this.mnuBlnAfficherXMLSIELRecu.Size = new System.Drawing.Size(208, 22);
            this.mnuBlnAfficherXMLSIELRecu.Text = "Afficher XML SIEL reçu";
            this.mnuBlnAfficherXMLSIELRecu.Click += new System.EventHandler(this.mnuBlnAfficherXMLSIELRecu_Click);
            // 
            // menuToolStripParametreDebug
            // 
            this.menuToolStripParametreDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBlnAfficherDetailErreur});
            this.menuToolStripParametreDebug.Name = "menuToolStripParametreDebug";
            this.menuToolStripParametreDebug.Size = new System.Drawing.Size(167, 22);
            this.menuToolStripParametreDebug.Text = "Paramètes Debug";
            // 
            // mnuBlnAfficherDetailErreur
            // 
            this.mnuBlnAfficherDetailErreur.Name = "mnuBlnAfficherDetailErreur";
            this.mnuBlnAfficherDetailErreur.Size = new System.Drawing.Size(208, 22);
            this.mnuBlnAfficherDetailErreur.Text = "Afficher détails des Erreur";
            this.mnuBlnAfficherDetailErreur.Click += new System.EventHandler(this.mnuBlnAfficherDetailErreur_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripManuel,
            this.toolStripSeparator8,
            this.menuToolStripAPropos});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(43, 22);
            this.helpMenu.Text = "&Aide";
            // 
            // menuToolStripManuel
            // 
            this.menuToolStripManuel.Name = "menuToolStripManuel";
            this.menuToolStripManuel.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuToolStripManuel.Size = new System.Drawing.Size(200, 22);
            this.menuToolStripManuel.Text = "Manuel";
            this.menuToolStripManuel.Click += new System.EventHandler(this.menuToolStripManuel_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(197, 6);
            // 
            // menuToolStripAPropos
            // 
            this.menuToolStripAPropos.BackColor = System.Drawing.SystemColors.Control;
            this.menuToolStripAPropos.Name = "menuToolStripAPropos";
            this.menuToolStripAPropos.Size = new System.Drawing.Size(200, 22);
            this.menuToolStripAPropos.Text = "&À propos de CylaNia";
            this.menuToolStripAPropos.Click += new System.EventHandler(this.menuToolStripAPropos_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 660);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1202, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(193, 17);
            this.toolStripStatusLabel.Text = "Ecole inconnue/Utilisateur inconnu";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 682);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "CylaNia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripAPropos;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripQuitter;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripManuel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripListeEtudiant;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripVerificationCertifEtnic;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripFenetreDebug;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripQuitterModeDebug;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripQuitterReconnection;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripParametre;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripParametreSIEL;
        private System.Windows.Forms.ToolStripMenuItem mnuBlnAfficherMessageSIEL;
        private System.Windows.Forms.ToolStripMenuItem mnuBlnAfficherErreurSIEL;
        private System.Windows.Forms.ToolStripMenuItem mnuBlnAfficherXMLSIELEnvoye;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripParametreDebug;
        private System.Windows.Forms.ToolStripMenuItem mnuBlnAfficherDetailErreur;
        private System.Windows.Forms.ToolStripMenuItem mnuBlnAfficherXMLSIELRecu;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripAdmin;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripInsertionNoRN;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripInsertionNoCF;
    }
}
