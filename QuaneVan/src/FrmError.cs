using System;
using System.Windows.Forms;

namespace QuaneVan
{
    /// <summary>
    /// Form that shows an error from the start of the program.
    /// </summary>
    public partial class FrmError : Form
    {
        /// <summary>
        /// Error text to show.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmError()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Show the error text.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmError_Load(object sender, EventArgs e)
        {
            this.txtMessage.Text = this.Message;
        }

        #endregion
    }
}
