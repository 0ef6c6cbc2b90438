using System;
using System.Windows.Forms;
using QuaneVan.Utils;

namespace QuaneVan
{
    /// <summary>
    /// Form to activate a licence with an email and a serial.
    /// </summary>
    public partial class FrmActivateLicense : Form
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmActivateLicense()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Validate the email and serial, then send them to the registration service.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            bool isValid = true;
            this.errorProviderActivate.SetError(this.txtEmail, string.Empty);
            this.errorProviderActivate.SetError(this.txtSerial, string.Empty);

            if (this.txtEmail.Text.Length == 0)
            {
                this.errorProviderActivate.SetError(this.txtEmail, "Email cannot be empty.");
                isValid = false;
            }

            if (this.txtSerial.Text.Length != Constants.SerialLength)
            {
                this.errorProviderActivate.SetError(this.txtSerial, string.Format("The serial must be {0} characters long.", Constants.SerialLength));
                isValid = false;
            }

            if (!isValid)
            {
                return;
            }

            if (RegistrationService.Register(this.txtEmail.Text, this.txtSerial.Text))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(this, "The serial was not accepted.", QuaneVan.Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
