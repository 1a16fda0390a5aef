using System;
using System.Drawing;
using System.Windows.Forms;

namespace CylaNia
{
    partial class frmAdmin
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {           
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnVerificationCertif = new System.Windows.Forms.Button();
            this.lblExplication = new System.Windows.Forms.Label();
            this.lblDB = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(494, 242);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(40, 9);
            this.lblVersion.TabIndex = 17;
            this.lblVersion.Text = "no version";
            // 
            // btnVerificationCertif
            // 
            this.btnVerificationCertif.Location = new System.Drawing.Point(23, 86);
            this.btnVerificationCertif.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnVerificationCertif.Name = "btnVerificationCertif";
            this.btnVerificationCertif.Size = new System.Drawing.Size(148, 54);
            this.btnVerificationCertif.TabIndex = 16;
            this.btnVerificationCertif.Text = "Vérifier les certificats SIEL";
            this.btnVerificationCertif.UseVisualStyleBackColor = true;
            this.btnVerificationCertif.Click += new System.EventHandler(this.btnVerificationCertif_Click);
            // 
            // lblExplication
            // 
            this.lblExplication.AutoSize = true;
            this.lblExplication.Location = new System.Drawing.Point(19, 9);
            this.lblExplication.Name = "lblExplication";
            this.lblExplication.Size = new System.Drawing.Size(372, 60);
            this.lblExplication.TabIndex = 18;
            this.lblExplication.Text = "Cet écran est prévu pour les administrateurs.\r\nIl ne lit pas les données (sur les" +
    " élèves, l\'école).\r\nIl ne nécessite pas l\'introduction d\'un mot de passe.";
            // 
            // lblDB
            // 
            this.lblDB.AutoSize = true;
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.lblDB.Location = new System.Drawing.Point(21, 242);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(16, 9);
            this.lblDB.TabIndex = 19;
            this.lblDB.Text = "DB";
            // 
            // frmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 264);
            this.Controls.Add(this.lblDB);
            this.Controls.Add(this.lblExplication);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnVerificationCertif);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdmin";
            this.Text = "CylaNia - Admin";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnVerificationCertif;
        private System.Windows.Forms.Label lblExplication;
        private System.Windows.Forms.Label lblDB;
    }
}
