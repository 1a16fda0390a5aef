using System;

namespace CylaNia
{
public partial class frmLogin
{
/// <summary>
/// Required designer variable.
/// </summary>
private System.ComponentModel.IContainer components = null;
private System.Windows.Forms.Button btnEntrer;
private System.Windows.Forms.Label lblMotDePasse;
private System.Windows.Forms.TextBox txtMotDePasse;
private System.Windows.Forms.Label lblLogin;
private System.Windows.Forms.TextBox txtLogin;
private System.Windows.Forms.ComboBox cboDB;
private System.Windows.Forms.Button btnAdmin;
private System.Windows.Forms.Label lblEcole;
private System.Windows.Forms.Label lblVersion;
private System.Windows.Forms.ComboBox cboAnnee;
private System.Windows.Forms.ComboBox cboEcole;
private System.Windows.Forms.Label lblAnnee;

/// <summary>
/// Clean up any resources being used.
/// </summary>
/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

#region Windows Form Designer generated code

/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
this.btnEntrer = new System.Windows.Forms.Button();
this.lblMotDePasse = new System.Windows.Forms.Label();
this.txtMotDePasse = new System.Windows.Forms.TextBox();
this.lblLogin = new System.Windows.Forms.Label();
this.txtLogin = new System.Windows.Forms.TextBox();
this.cboDB = new System.Windows.Forms.ComboBox();
this.btnAdmin = new System.Windows.Forms.Button();
this.lblEcole = new System.Windows.Forms.Label();
this.lblVersion = new System.Windows.Forms.Label();
this.cboAnnee = new System.Windows.Forms.ComboBox();
this.cboEcole = new System.Windows.Forms.ComboBox();
this.lblAnnee = new System.Windows.Forms.Label();
this.SuspendLayout();
// 
// btnEntrer
// 
this.btnEntrer.Location = new System.Drawing.Point(26, 133);
this.btnEntrer.Name = "btnEntrer";
this.btnEntrer.Size = new System.Drawing.Size(238, 27);
this.btnEntrer.TabIndex = 12;
this.btnEntrer.Text = "Entrer";
this.btnEntrer.UseVisualStyleBackColor = true;
this.btnEntrer.Click += new System.EventHandler(this.btnEntrer_Click);
// 
// lblMotDePasse
// 
this.lblMotDePasse.AutoSize = true;
this.lblMotDePasse.Location = new System.Drawing.Point(26, 99);
this.lblMotDePasse.Name = "lblMotDePasse";
this.lblMotDePasse.Size = new System.Drawing.Size(105, 13);
this.lblMotDePasse.TabIndex = 11;
this.lblMotDePasse.Text = "Mot de passe TALNOREX :";
// 
// txtMotDePasse
// 
this.txtMotDePasse.Location = new System.Drawing.Point(155, 93);
this.txtMotDePasse.Name = "txtMotDePasse";
this.txtMotDePasse.Size = new System.Drawing.Size(109, 20);
this.txtMotDePasse.TabIndex = 10;
this.txtMotDePasse.UseSystemPasswordChar = true;
this.txtMotDePasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMotDePasse_KeyDown);
// 
// lblLogin
// 
this.lblLogin.AutoSize = true;
this.lblLogin.Location = new System.Drawing.Point(26, 66);
this.lblLogin.Name = "lblLogin";
this.lblLogin.Size = new System.Drawing.Size(94, 26);
this.lblLogin.TabIndex = 9;
this.lblLogin.Text = "Nom utilisateur ou \r\nPseudo TALNOREX :";
// 
// txtLogin
// 
this.txtLogin.Location = new System.Drawing.Point(154, 68);
this.txtLogin.Name = "txtLogin";
this.txtLogin.Size = new System.Drawing.Size(110, 20);
this.txtLogin.TabIndex = 8;
// 
// cboDB
// 
this.cboDB.BackColor = System.Drawing.SystemColors.ControlLight;
this.cboDB.FormattingEnabled = true;
this.cboDB.Location = new System.Drawing.Point(113, 6);
this.cboDB.Name = "cboDB";
this.cboDB.Size = new System.Drawing.Size(37, 21);
this.cboDB.TabIndex = 7;
this.cboDB.Visible = false;
// 
// btnAdmin
// 
this.btnAdmin.Location = new System.Drawing.Point(26, 187);
this.btnAdmin.Name = "btnAdmin";
this.btnAdmin.Size = new System.Drawing.Size(54, 20);
this.btnAdmin.TabIndex = 13;
this.btnAdmin.Text = "Admin";
this.btnAdmin.UseVisualStyleBackColor = true;
this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
// 
// lblEcole
// 
this.lblEcole.AutoSize = true;
this.lblEcole.Location = new System.Drawing.Point(26, 8);
this.lblEcole.Name = "lblEcole";
this.lblEcole.Size = new System.Drawing.Size(40, 13);
this.lblEcole.TabIndex = 14;
this.lblEcole.Text = "Ecole :";
// 
// lblVersion
// 
this.lblVersion.AutoSize = true;
this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
this.lblVersion.Location = new System.Drawing.Point(203, 196);
this.lblVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
this.lblVersion.Name = "lblVersion";
this.lblVersion.Size = new System.Drawing.Size(40, 9);
this.lblVersion.TabIndex = 15;
this.lblVersion.Text = "no version";
// 
// cboAnnee
// 
this.cboAnnee.FormattingEnabled = true;
this.cboAnnee.Location = new System.Drawing.Point(153, 29);
this.cboAnnee.Name = "cboAnnee";
this.cboAnnee.Size = new System.Drawing.Size(109, 21);
this.cboAnnee.TabIndex = 16;
// 
// cboEcole
// 
this.cboEcole.FormattingEnabled = true;
this.cboEcole.Location = new System.Drawing.Point(153, 6);
this.cboEcole.Name = "cboEcole";
this.cboEcole.Size = new System.Drawing.Size(109, 21);
this.cboEcole.TabIndex = 17;
// 
// lblAnnee
// 
this.lblAnnee.AutoSize = true;
this.lblAnnee.Location = new System.Drawing.Point(26, 31);
this.lblAnnee.Name = "lblAnnee";
this.lblAnnee.Size = new System.Drawing.Size(44, 13);
this.lblAnnee.TabIndex = 18;
this.lblAnnee.Text = "Année :";
// 
// frmLogin
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.ClientSize = new System.Drawing.Size(295, 222);
this.Controls.Add(this.lblAnnee);
this.Controls.Add(this.cboEcole);
this.Controls.Add(this.cboAnnee);
this.Controls.Add(this.lblVersion);
this.Controls.Add(this.lblEcole);
this.Controls.Add(this.btnAdmin);
this.Controls.Add(this.btnEntrer);
this.Controls.Add(this.lblMotDePasse);
this.Controls.Add(this.txtMotDePasse);
this.Controls.Add(this.lblLogin);
this.Controls.Add(this.txtLogin);
this.Controls.Add(this.cboDB);
this.MaximizeBox = false;
this.Name = "frmLogin";
this.Text = "CylaNia - Login";
this.ResumeLayout(false);
this.PerformLayout();

}

#endregion
}
}
