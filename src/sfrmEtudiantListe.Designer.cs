namespace CylaNia
{
  partial class sfrmEtudiantListe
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
      this.dataGridViewEtudiant = new System.Windows.Forms.DataGridView();
      this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.colBouton = new System.Windows.Forms.DataGridViewButtonColumn();
      this.colStatut = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bindingSourceEtudiantLu = new System.Windows.Forms.BindingSource(this.components);
      this.cboListe = new System.Windows.Forms.ComboBox();
      this.cboTri = new System.Windows.Forms.ComboBox();
      this.cboFiltre = new System.Windows.Forms.ComboBox();
      this.lblListe = new System.Windows.Forms.Label();
      this.lblFiltre = new System.Windows.Forms.Label();
      this.lblTri = new System.Windows.Forms.Label();
      this.txtParametreFiltre = new System.Windows.Forms.TextBox();
      this.lblParametreFiltre = new System.Windows.Forms.Label();
      this.btnRechercher = new System.Windows.Forms.Button();
      this.lblLibelTotal = new System.Windows.Forms.Label();
      this.lblTotal = new System.Windows.Forms.Label();
      this.btnEstimationRapatriementNoCF = new System.Windows.Forms.Button();
      this.btnRapatriementNoCF = new System.Windows.Forms.Button();
      this.btnRapatriementNoCFEtCreerDesRNBis = new System.Windows.Forms.Button();
      this.barreProgression = new System.Windows.Forms.ProgressBar();
      this.btnRienTraiter = new System.Windows.Forms.Button();
      this.btnToutTraiter = new System.Windows.Forms.Button();
      this.btnTraiter50 = new System.Windows.Forms.Button();
      this.btnTraiter10 = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEtudiant)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEtudiantLu)).BeginInit();
      this.SuspendLayout();
      // 
      // dataGridViewEtudiant
      // 
      this.dataGridViewEtudiant.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridViewEtudiant.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewEtudiant.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colBouton,
            this.colStatut});
      this.dataGridViewEtudiant.Location = new System.Drawing.Point(10, 88);
      this.dataGridViewEtudiant.Name = "dataGridViewEtudiant";
      this.dataGridViewEtudiant.Size = new System.Drawing.Size(665, 226);
      this.dataGridViewEtudiant.TabIndex = 0;
      this.dataGridViewEtudiant.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEtudiant_CellContentClick);
      // 
      // colCheck
      // 
      this.colCheck.HeaderText = "A traiter";
      this.colCheck.Name = cstNomColonneCheck;
      this.colCheck.Visible = false;
      // 
      // colBouton
      // 
      this.colBouton.HeaderText = cstBoutonDetails;
      this.colBouton.Name = cstNomColonneBouton;
      this.colBouton.Visible = false;
      // 
      // colStatut
      // 
      this.colStatut.HeaderText = "Statut";
      this.colStatut.Name = cstNomColonneStatut;
      this.colStatut.Visible = false;
      // 
      // cboListe
      // 
      this.cboListe.FormattingEnabled = true;
      this.cboListe.Location = new System.Drawing.Point(69, 13);
      this.cboListe.Name = "cboListe";
      this.cboListe.Size = new System.Drawing.Size(251, 21);
      this.cboListe.TabIndex = 1;
      // 
      // cboTri
      // 
      this.cboTri.FormattingEnabled = true;
      this.cboTri.Location = new System.Drawing.Point(363, 13);
      this.cboTri.Name = "cboTri";
      this.cboTri.Size = new System.Drawing.Size(104, 21);
      this.cboTri.TabIndex = 2;
      // 
      // cboFiltre
      // 
      this.cboFiltre.FormattingEnabled = true;
      this.cboFiltre.Location = new System.Drawing.Point(69, 38);
      this.cboFiltre.Name = "cboFiltre";
      this.cboFiltre.Size = new System.Drawing.Size(251, 21);
      this.cboFiltre.TabIndex = 3;
      // 
      // lblListe
      // 
      this.lblListe.AutoSize = true;
      this.lblListe.Location = new System.Drawing.Point(10, 16);
      this.lblListe.Name = "lblListe";
      this.lblListe.Size = new System.Drawing.Size(29, 13);
      this.lblListe.TabIndex = 4;
      this.lblListe.Text = "Liste";
      // 
      // lblFiltre
      // 
      this.lblFiltre.AutoSize = true;
      this.lblFiltre.Location = new System.Drawing.Point(10, 41);
      this.lblFiltre.Name = "lblFiltre";
      this.lblFiltre.Size = new System.Drawing.Size(29, 13);
      this.lblFiltre.TabIndex = 5;
      this.lblFiltre.Text = "Filtre";
      // 
      // lblTri
      // 
      this.lblTri.AutoSize = true;
      this.lblTri.Location = new System.Drawing.Point(326, 16);
      this.lblTri.Name = "lblTri";
      this.lblTri.Size = new System.Drawing.Size(19, 13);
      this.lblTri.TabIndex = 6;
      this.lblTri.Text = "Tri";
      // 
      // txtParametreFiltre
      // 
      this.txtParametreFiltre.Location = new System.Drawing.Point(363, 38);
      this.txtParametreFiltre.Name = "txtParametreFiltre";
      this.txtParametreFiltre.Size = new System.Drawing.Size(104, 20);
      this.txtParametreFiltre.TabIndex = 7;
      // 
      // lblParametreFiltre
      // 
      this.lblParametreFiltre.AutoSize = true;
      this.lblParametreFiltre.Location = new System.Drawing.Point(326, 41);
      this.lblParametreFiltre.Name = "lblParametreFiltre";
      this.lblParametreFiltre.Size = new System.Drawing.Size(10, 13);
      this.lblParametreFiltre.TabIndex = 8;
      this.lblParametreFiltre.Text = ":";
      // 
      // btnRechercher
      // 
      this.btnRechercher.Location = new System.Drawing.Point(491, 38);
      this.btnRechercher.Name = "btnRechercher";
      this.btnRechercher.Size = new System.Drawing.Size(96, 20);
      this.btnRechercher.TabIndex = 9;
      this.btnRechercher.Text = "Rechercher";
      this.btnRechercher.UseVisualStyleBackColor = true;
      this.btnRechercher.Click += new System.EventHandler(this.btnRechercher_Click);
      // 
      // lblLibelTotal
      // 
      this.lblLibelTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.lblLibelTotal.AutoSize = true;
      this.lblLibelTotal.Location = new System.Drawing.Point(591, 321);
      this.lblLibelTotal.Name = "lblLibelTotal";
      this.lblLibelTotal.Size = new System.Drawing.Size(31, 13);
      this.lblLibelTotal.TabIndex = 10;
      this.lblLibelTotal.Text = "Total";
      // 
      // lblTotal
      // 
      this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.lblTotal.AutoSize = true;
      this.lblTotal.Location = new System.Drawing.Point(638, 320);
      this.lblTotal.Name = "lblTotal";
      this.lblTotal.Size = new System.Drawing.Size(13, 13);
      this.lblTotal.TabIndex = 11;
      this.lblTotal.Text = "0";
      // 
      // btnEstimationRapatriementNoCF
      // 
      this.btnEstimationRapatriementNoCF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnEstimationRapatriementNoCF.Location = new System.Drawing.Point(10, 321);
      this.btnEstimationRapatriementNoCF.Name = "btnEstimationRapatriementNoCF";
      this.btnEstimationRapatriementNoCF.Size = new System.Drawing.Size(119, 33);
      this.btnEstimationRapatriementNoCF.TabIndex = 12;
      this.btnEstimationRapatriementNoCF.Text = "Estimer (l'envoi SIEL)";
      this.btnEstimationRapatriementNoCF.UseVisualStyleBackColor = true;
      this.btnEstimationRapatriementNoCF.Click += new System.EventHandler(this.btnEstimationRapatriementNoCF_Click);
      // 
      // btnRapatriementNoCF
      // 
      this.btnRapatriementNoCF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnRapatriementNoCF.BackColor = System.Drawing.Color.PaleGreen;
      this.btnRapatriementNoCF.Location = new System.Drawing.Point(134, 321);
      this.btnRapatriementNoCF.Name = "btnRapatriementNoCF";
      this.btnRapatriementNoCF.Size = new System.Drawing.Size(119, 33);
      this.btnRapatriementNoCF.TabIndex = 13;
      this.btnRapatriementNoCF.Text = "Envoyer les étudiants à la CF (SIEL)";
      this.btnRapatriementNoCF.UseVisualStyleBackColor = false;
      this.btnRapatriementNoCF.Click += new System.EventHandler(this.btnRapatriementNoCF_Click);
      // 
      // btnRapatriementNoCFEtCreerDesRNBis
      // 
      this.btnRapatriementNoCFEtCreerDesRNBis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnRapatriementNoCFEtCreerDesRNBis.BackColor = System.Drawing.Color.Violet;
      this.btnRapatriementNoCFEtCreerDesRNBis.Location = new System.Drawing.Point(258, 321);
      this.btnRapatriementNoCFEtCreerDesRNBis.Name = "btnRapatriementNoCFEtCreerDesRNBis";
      this.btnRapatriementNoCFEtCreerDesRNBis.Size = new System.Drawing.Size(119, 33);
      this.btnRapatriementNoCFEtCreerDesRNBis.TabIndex = 14;
      this.btnRapatriementNoCFEtCreerDesRNBis.Text = "Créer les RNbis et envoyer les étudiants à la CF";
      this.btnRapatriementNoCFEtCreerDesRNBis.UseVisualStyleBackColor = false;
      this.btnRapatriementNoCFEtCreerDesRNBis.Click += new System.EventHandler(this.btnRapatriementNoCFEtCreerDesRNBis_Click);
      // 
      // barreProgression
      // 
      this.barreProgression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.barreProgression.Location = new System.Drawing.Point(13, 367);
      this.barreProgression.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.barreProgression.Name = "barreProgression";
      this.barreProgression.Size = new System.Drawing.Size(663, 15);
      this.barreProgression.TabIndex = 15;
      // 
      // btnRienTraiter
      // 
      this.btnRienTraiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnRienTraiter.Location = new System.Drawing.Point(11, 63);
      this.btnRienTraiter.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnRienTraiter.Name = "btnRienTraiter";
      this.btnRienTraiter.Size = new System.Drawing.Size(62, 20);
      this.btnRienTraiter.TabIndex = 16;
      this.btnRienTraiter.Text = "Rien traiter";
      this.btnRienTraiter.UseVisualStyleBackColor = true;
      this.btnRienTraiter.Click += new System.EventHandler(this.btnRienTraiter_Click);
      // 
      // btnToutTraiter
      // 
      this.btnToutTraiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnToutTraiter.Location = new System.Drawing.Point(277, 63);
      this.btnToutTraiter.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnToutTraiter.Name = "btnToutTraiter";
      this.btnToutTraiter.Size = new System.Drawing.Size(62, 20);
      this.btnToutTraiter.TabIndex = 17;
      this.btnToutTraiter.Text = "Tout traiter";
      this.btnToutTraiter.UseVisualStyleBackColor = true;
      this.btnToutTraiter.Click += new System.EventHandler(this.btnToutTraiter_Click);
      // 
      // btnTraiter50
      // 
      this.btnTraiter50.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTraiter50.Location = new System.Drawing.Point(177, 63);
      this.btnTraiter50.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnTraiter50.Name = "btnTraiter50";
      this.btnTraiter50.Size = new System.Drawing.Size(96, 20);
      this.btnTraiter50.TabIndex = 18;
      this.btnTraiter50.Text = "Traiter 50 premiers";
      this.btnTraiter50.UseVisualStyleBackColor = true;
      this.btnTraiter50.Click += new System.EventHandler(this.btnTraiter50_Click);
      // 
      // btnTraiter10
      // 
      this.btnTraiter10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTraiter10.Location = new System.Drawing.Point(77, 63);
      this.btnTraiter10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.btnTraiter10.Name = "btnTraiter10";
      this.btnTraiter10.Size = new System.Drawing.Size(96, 20);
      this.btnTraiter10.TabIndex = 19;
      this.btnTraiter10.Text = "Traiter 10 premiers";
      this.btnTraiter10.UseVisualStyleBackColor = true;
      this.btnTraiter10.Click += new System.EventHandler(this.btnTraiter10_Click);
      // 
      // sfrmEtudiantListe
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(686, 390);
      this.ControlBox = false;
      this.Controls.Add(this.btnTraiter10);
      this.Controls.Add(this.btnTraiter50);
      this.Controls.Add(this.btnToutTraiter);
      this.Controls.Add(this.btnRienTraiter);
      this.Controls.Add(this.barreProgression);
      this.Controls.Add(this.btnRapatriementNoCFEtCreerDesRNBis);
      this.Controls.Add(this.btnRapatriementNoCF);
      this.Controls.Add(this.btnEstimationRapatriementNoCF);
      this.Controls.Add(this.lblTotal);
      this.Controls.Add(this.lblLibelTotal);
      this.Controls.Add(this.btnRechercher);
      this.Controls.Add(this.lblParametreFiltre);
      this.Controls.Add(this.txtParametreFiltre);
      this.Controls.Add(this.lblTri);
      this.Controls.Add(this.lblFiltre);
      this.Controls.Add(this.lblListe);
      this.Controls.Add(this.cboFiltre);
      this.Controls.Add(this.cboTri);
      this.Controls.Add(this.cboListe);
      this.Controls.Add(this.dataGridViewEtudiant);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "sfrmEtudiantListe";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Liste des étudiants et envoi SIEL";
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEtudiant)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEtudiantLu)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.DataGridView dataGridViewEtudiant;
    private System.Windows.Forms.BindingSource bindingSourceEtudiantLu;
    private System.Windows.Forms.ComboBox cboListe;
    private System.Windows.Forms.ComboBox cboTri;
    private System.Windows.Forms.ComboBox cboFiltre;
    private System.Windows.Forms.Label lblListe;
    private System.Windows.Forms.Label lblFiltre;
    private System.Windows.Forms.Label lblTri;
    private System.Windows.Forms.TextBox txtParametreFiltre;
    private System.Windows.Forms.Label lblParametreFiltre;
    private System.Windows.Forms.Button btnRechercher;
    private System.Windows.Forms.Label lblLibelTotal;
    private System.Windows.Forms.Label lblTotal;
    private System.Windows.Forms.Button btnEstimationRapatriementNoCF;
    private System.Windows.Forms.Button btnRapatriementNoCF;
    private System.Windows.Forms.Button btnRapatriementNoCFEtCreerDesRNBis;
    private System.Windows.Forms.ProgressBar barreProgression;
    private System.Windows.Forms.Button btnRienTraiter;
    private System.Windows.Forms.Button btnToutTraiter;
    private System.Windows.Forms.Button btnTraiter50;
    private System.Windows.Forms.Button btnTraiter10;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
    private System.Windows.Forms.DataGridViewButtonColumn colBouton;
    private System.Windows.Forms.DataGridViewTextBoxColumn colStatut;
  }
}
