using System;
using System.Windows.Forms;

namespace QuaneVan
{
    /// <summary>
    /// Form shown at start while the program runs as a trial.
    /// </summary>
    public partial class FrmTrialSplash : Form
    {
        /// <summary>
        /// Days left of the trial.
        /// </summary>
        public int TrialDaysLeft { get; set; }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmTrialSplash()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Show the days left; Continue is not offered once none are left.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmTrialSplash_Load(object sender, EventArgs e)
        {
            this.lblDaysLeft.Text = string.Format("{0} days are left of your trial period.", this.TrialDaysLeft);
            this.btnContinue.Enabled = this.TrialDaysLeft > 0;
        }

        /// <summary>
        /// Open the activation form; OK makes the caller read the licence again.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            FrmActivateLicense frm = new FrmActivateLicense();
            frm.ShowDialog(this);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
