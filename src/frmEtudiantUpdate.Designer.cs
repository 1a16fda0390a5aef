using System.Windows.Forms;

namespace CylaNia
{
    partial class frmEtudiantUpdate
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
            this.lblExplication = new System.Windows.Forms.Label();
            this.lblIdEtud = new System.Windows.Forms.Label();
            this.txtIdEtud = new System.Windows.Forms.TextBox();
            this.btnCharger = new System.Windows.Forms.Button();
            this.lblEtudiant = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.btnSauver = new System.Windows.Forms.Button();
            this.lblDB = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblExplication
            // 
            this.lblExplication.AutoSize = true;
            this.lblExplication.Location = new System.Drawing.Point(12, 9);
            this.lblExplication.Name = "lblExplication";
            this.lblExplication.Size = new System.Drawing.Size(372, 26);
            this.lblExplication.TabIndex = 0;
            this.lblExplication.Text = "Introduisez le no de l\'étudiant (no TALNOREX) et le no à forcer.\r\nLe no est sauvé dans la fiche de l\'étudiant.";
            // 
            // lblIdEtud
            // 
            this.lblIdEtud.AutoSize = true;
            this.lblIdEtud.Location = new System.Drawing.Point(12, 52);
            this.lblIdEtud.Name = "lblIdEtud";
            this.lblIdEtud.Size = new System.Drawing.Size(66, 13);
            this.lblIdEtud.TabIndex = 1;
            this.lblIdEtud.Text = "No étudiant :";
            // 
            // txtIdEtud
            // 
            this.txtIdEtud.Location = new System.Drawing.Point(110, 49);
            this.txtIdEtud.Name = "txtIdEtud";
            this.txtIdEtud.Size = new System.Drawing.Size(110, 20);
            this.txtIdEtud.TabIndex = 2;
            // 
            // btnCharger
            // 
            this.btnCharger.Location = new System.Drawing.Point(236, 47);
            this.btnCharger.Name = "btnCharger";
            this.btnCharger.Size = new System.Drawing.Size(96, 23);
            this.btnCharger.TabIndex = 3;
            this.btnCharger.Text = "Charger";
            this.btnCharger.UseVisualStyleBackColor = true;
            this.btnCharger.Click += new System.EventHandler(this.btnCharger_Click);
            // 
            // lblEtudiant
            // 
            this.lblEtudiant.AutoSize = true;
            this.lblEtudiant.Location = new System.Drawing.Point(12, 80);
            this.lblEtudiant.Name = "lblEtudiant";
            this.lblEtudiant.Size = new System.Drawing.Size(0, 13);
            this.lblEtudiant.TabIndex = 4;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(12, 112);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(42, 13);
            this.lblNo.TabIndex = 5;
            this.lblNo.Text = "No :";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(110, 109);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(110, 20);
            this.txtNo.TabIndex = 6;
            // 
            // btnSauver
            // 
            this.btnSauver.Location = new System.Drawing.Point(236, 107);
            this.btnSauver.Name = "btnSauver";
            this.btnSauver.Size = new System.Drawing.Size(96, 23);
            this.btnSauver.TabIndex = 7;
            this.btnSauver.Text = "Sauver";
            this.btnSauver.UseVisualStyleBackColor = true;
            this.btnSauver.Click += new System.EventHandler(this.btnSauver_Click);
            // 
            // lblDB
            // 
            this.lblDB.AutoSize = true;
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.lblDB.Location = new System.Drawing.Point(12, 150);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(16, 9);
            this.lblDB.TabIndex = 8;
            this.lblDB.Text = "DB";
            // 
            // frmEtudiantUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 170);
            this.Controls.Add(this.lblExplication);
            this.Controls.Add(this.lblIdEtud);
            this.Controls.Add(this.txtIdEtud);
            this.Controls.Add(this.btnCharger);
            this.Controls.Add(this.lblEtudiant);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.btnSauver);
            this.Controls.Add(this.lblDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEtudiantUpdate";
            this.Text = "CylaNia - Forcer introduction";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblExplication;
        private System.Windows.Forms.Label lblIdEtud;
        private System.Windows.Forms.TextBox txtIdEtud;
        private System.Windows.Forms.Button btnCharger;
        private System.Windows.Forms.Label lblEtudiant;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Button btnSauver;
        private System.Windows.Forms.Label lblDB;
    }
}
