/*
 * Provides an admin window that shows the application version and the database name passed in. It
 * has one button, which opens the certificate check window.
 */
using System;
using System.Windows.Forms;

namespace CylaNia
{
    public partial class frmAdmin : Form
    {
        string strNomDb = "";
        public frmAdmin(string strNomDB_in)
        {
            InitializeComponent();

            //=== Header ===
            strNomDb = strNomDB_in;

            lblVersion.Text = "No version : " + Application.ProductVersion;
            this.lblDB.Text = strNomDB_in;
        }

        /// <summary>
        /// Each click opens a new window that is not modal, so several certificate windows can be
        /// open at once.
        /// </summary>
        private void btnVerificationCertif_Click(object sender, EventArgs e)
        {
            frmCertificat fCert = new frmCertificat();
            fCert.Show();
        }
    }
}
