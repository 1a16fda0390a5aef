/*
 * Menu form with two buttons. Each button opens a list form (students or users) inside the same
 * MDI container as the menu, then closes the menu. The menu has no control box, so a button is the
 * only way out of it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CylaNia
{
    public class sfrmMenu : Form
    {
        private IContainer components = null;

        private Button btnEtudiantListe;

        private Button btnUtilisateurListe;

        public sfrmMenu()
        {
            InitializeComponent();
        }

        private void btnEtudiantListe_Click(object sender, System.EventArgs e)
        {
            new sfrmEtudiantListe
            {
                // Copying the menu's MdiParent makes the list form a child of the same container.
                MdiParent = MdiParent,
                MaximizeBox = true
            }.Show();
            // The menu is closed only after the new form is shown.
            Close();
        }

        private void btnUtilisateurListe_Click(object sender, System.EventArgs e)
        {
            new sfrmUtilisateurListe
            {
                MdiParent = MdiParent,
                MaximizeBox = true
            }.Show();
            Close();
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
            btnEtudiantListe = new Button();
            btnUtilisateurListe = new Button();
            SuspendLayout();
            btnEtudiantListe.Location = new System.Drawing.Point(45, 43);
            btnEtudiantListe.Margin = new Padding(4, 5, 4, 5);
            btnEtudiantListe.Name = "btnEtudiantListe";
            btnEtudiantListe.Size = new System.Drawing.Size(196, 51);
            btnEtudiantListe.TabIndex = 0;
            btnEtudiantListe.Text = "Liste des étudiants et envoi SIEL";
            btnEtudiantListe.UseVisualStyleBackColor = true;
            btnEtudiantListe.Click += new System.EventHandler(btnEtudiantListe_Click);
            btnUtilisateurListe.Location = new System.Drawing.Point(45, 112);
            btnUtilisateurListe.Margin = new Padding(4, 5, 4, 5);
            btnUtilisateurListe.Name = "btnUtilisateurListe";
            btnUtilisateurListe.Size = new System.Drawing.Size(196, 51);
            btnUtilisateurListe.TabIndex = 1;
            btnUtilisateurListe.Text = "Liste des utilisateurs";
            btnUtilisateurListe.UseVisualStyleBackColor = true;
            btnUtilisateurListe.Click += new System.EventHandler(btnUtilisateurListe_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1029, 600);
            base.ControlBox = false;
            base.Controls.Add(btnEtudiantListe);
            base.Controls.Add(btnUtilisateurListe);
            base.Margin = new Padding(4, 5, 4, 5);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "sfrmMenu";
            base.ShowIcon = false;
            Text = "Menu";
            ResumeLayout(false);
        }
    }
}
