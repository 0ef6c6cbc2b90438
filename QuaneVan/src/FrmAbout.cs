using System;
using System.Reflection;
using System.Windows.Forms;

namespace QuaneVan
{
    /// <summary>
    /// Form that shows the program's name and version.
    /// </summary>
    public partial class FrmAbout : Form
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmAbout()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Show the name and version.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            this.lblName.Text = Properties.Settings.Default.AppName;
            this.lblVersion.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        #endregion
    }
}
