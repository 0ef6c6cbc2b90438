using System;
using System.Windows.Forms;
using QuaneVan.Utils;

namespace QuaneVan
{
    /// <summary>
    /// Form to set what is put around the default value copied into empty cells.
    /// </summary>
    public partial class FrmCopyDefaultValueOptions : Form
    {
        /// <summary>
        /// The options shown when the form opens (null the first time) and chosen when it closes with OK.
        /// </summary>
        public CopyDefultValuesOptions CopyOptions
        {
            get { return _copyOptions; }
            set { _copyOptions = value; }
        }
        private CopyDefultValuesOptions _copyOptions;

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmCopyDefaultValueOptions()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Load the current options into form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmCopyDefaultValueOptions_Load(object sender, EventArgs e)
        {
            if (this.CopyOptions != null)
            {
                this.txtPrefix.Text = this.CopyOptions.Prefix;
                this.txtSuffix.Text = this.CopyOptions.Suffix;
            }
        }

        /// <summary>
        /// Takes the options from the boxes and closes the form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.CopyOptions = new CopyDefultValuesOptions(this.txtPrefix.Text, this.txtSuffix.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
