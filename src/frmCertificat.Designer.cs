using System.Windows.Forms;

namespace CylaNia
{
    partial class frmCertificat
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
            this.txtCertificat = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtCertificat
            // 
            this.txtCertificat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertificat.Location = new System.Drawing.Point(42, 40);
            this.txtCertificat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCertificat.Multiline = true;
            this.txtCertificat.Name = "txtCertificat";
            this.txtCertificat.Size = new System.Drawing.Size(1116, 609);
            this.txtCertificat.TabIndex = 0;
            // 
            // frmCertificat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 692);
            this.Controls.Add(this.txtCertificat);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmCertificat";
            this.Text = "CylaNia - Certificats";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCertificat;
    }
}
