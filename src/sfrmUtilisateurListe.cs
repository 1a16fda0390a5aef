/*
 * User list form. It holds list, sub-list, sort and criterion controls. Its search button reads
 * every row of the users table over an OLE DB connection built from ClDB.AttConnection. It then
 * shows each row as tab-separated text in its own message box. Any error is reported through
 * ClMessage.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CylaNia
{
    public class sfrmUtilisateurListe : Form
    {
        private IContainer components = null;

        private BindingSource bindingSourceUtilisateur;

        private Button btnRechercher;

        private Label lblCritere;

        private TextBox txtCritere;

        private Label lblTri;

        private Label lblSousListe;

        private Label lblListe;

        private ComboBox cboSousListe;

        private ComboBox cboTri;

        private ComboBox cboListe;

        public sfrmUtilisateurListe()
        {
            InitializeComponent();
        }

        private void btnRechercher_Click(object sender, EventArgs e)
        {
            string selectQuery = "SELECT * FROM [TA Utilisateurs]";
            DataTable dataTable = new DataTable();
            try
            {
                // The using block closes and disposes the connection even when Open or Fill
                // throws.
                using (OleDbConnection oleDbConnection = new OleDbConnection(ClDB.AttConnection))
                {
                    oleDbConnection.Open();
                    using (OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectQuery, oleDbConnection))
                    {
                        // When the table has no rows, the loop below does nothing and no box
                        // appears.
                        oleDbDataAdapter.Fill(dataTable);
                    }
                    oleDbConnection.Close();
                }
                foreach (DataRow row in dataTable.Rows)
                {
                    string text = "";
                    object[] itemArray = row.ItemArray;
                    foreach (object obj in itemArray)
                    {
                        // Each value is followed by a tab. For example, the values 3 and x give
                        // "3\tx\t".
                        text = text + obj?.ToString() + "\t";
                    }
                    // The box is modal, so each row must be dismissed before the next one shows.
                    MessageBox.Show(text);
                }
            }
            catch (Exception ex)
            {
                // The message text is appended to a fixed French prefix.
                ClMessage.AfficherMessageOKExclamation("Une erreur s'est produite : " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bindingSourceUtilisateur = new System.Windows.Forms.BindingSource(components);
            btnRechercher = new System.Windows.Forms.Button();
            lblCritere = new System.Windows.Forms.Label();
            txtCritere = new System.Windows.Forms.TextBox();
            lblTri = new System.Windows.Forms.Label();
            lblSousListe = new System.Windows.Forms.Label();
            lblListe = new System.Windows.Forms.Label();
            cboSousListe = new System.Windows.Forms.ComboBox();
            cboTri = new System.Windows.Forms.ComboBox();
            cboListe = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)bindingSourceUtilisateur).BeginInit();
            SuspendLayout();
            btnRechercher.Location = new System.Drawing.Point(499, 36);
            btnRechercher.Name = "btnRechercher";
            btnRechercher.Size = new System.Drawing.Size(96, 20);
            btnRechercher.TabIndex = 18;
            btnRechercher.Text = "Rechercher";
            btnRechercher.UseVisualStyleBackColor = true;
            btnRechercher.Click += new System.EventHandler(btnRechercher_Click);
            lblCritere.AutoSize = true;
            lblCritere.Location = new System.Drawing.Point(333, 38);
            lblCritere.Name = "lblCritere";
            lblCritere.Size = new System.Drawing.Size(37, 13);
            lblCritere.TabIndex = 17;
            lblCritere.Text = "Critère";
            txtCritere.Enabled = false;
            txtCritere.Location = new System.Drawing.Point(371, 36);
            txtCritere.Name = "txtCritere";
            txtCritere.Size = new System.Drawing.Size(104, 20);
            txtCritere.TabIndex = 16;
            lblTri.AutoSize = true;
            lblTri.Location = new System.Drawing.Point(333, 13);
            lblTri.Name = "lblTri";
            lblTri.Size = new System.Drawing.Size(19, 13);
            lblTri.TabIndex = 15;
            lblTri.Text = "Tri";
            lblSousListe.AutoSize = true;
            lblSousListe.Location = new System.Drawing.Point(18, 38);
            lblSousListe.Name = "lblSousListe";
            lblSousListe.Size = new System.Drawing.Size(56, 13);
            lblSousListe.TabIndex = 14;
            lblSousListe.Text = "Sous-Liste";
            lblListe.AutoSize = true;
            lblListe.Location = new System.Drawing.Point(18, 13);
            lblListe.Name = "lblListe";
            lblListe.Size = new System.Drawing.Size(29, 13);
            lblListe.TabIndex = 13;
            lblListe.Text = "Liste";
            cboSousListe.Enabled = false;
            cboSousListe.FormattingEnabled = true;
            cboSousListe.Location = new System.Drawing.Point(76, 36);
            cboSousListe.Name = "cboSousListe";
            cboSousListe.Size = new System.Drawing.Size(251, 21);
            cboSousListe.TabIndex = 12;
            cboTri.FormattingEnabled = true;
            cboTri.Location = new System.Drawing.Point(371, 10);
            cboTri.Name = "cboTri";
            cboTri.Size = new System.Drawing.Size(104, 21);
            cboTri.TabIndex = 11;
            cboListe.FormattingEnabled = true;
            cboListe.Location = new System.Drawing.Point(76, 10);
            cboListe.Name = "cboListe";
            cboListe.Size = new System.Drawing.Size(251, 21);
            cboListe.TabIndex = 10;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(686, 390);
            ControlBox = false;
            Controls.Add(btnRechercher);
            Controls.Add(lblCritere);
            Controls.Add(txtCritere);
            Controls.Add(lblTri);
            Controls.Add(lblSousListe);
            Controls.Add(lblListe);
            Controls.Add(cboSousListe);
            Controls.Add(cboTri);
            Controls.Add(cboListe);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "sfrmUtilisateurListe";
            ShowIcon = false;
            Text = "Liste des Utilisateurs";
            ((System.ComponentModel.ISupportInitialize)bindingSourceUtilisateur).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
