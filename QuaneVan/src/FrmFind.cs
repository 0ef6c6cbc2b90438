using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneVan
{
    /// <summary>
    /// Form to enter what to find in the grid.
    /// </summary>
    public partial class FrmFind : Form
    {
        /// <summary>
        /// Earlier find expressions, most recent first, listed in the combo box.
        /// </summary>
        public List<string> FindStringHistory
        {
            get { return _findStringHistory; }
            set { _findStringHistory = value; }
        }
        private List<string> _findStringHistory;

        /// <summary>
        /// The expression to find.
        /// </summary>
        /// <value>Returns combo box text.</value>
        public string FindExpression
        {
            get { return this.cmbFindExpression.Text; }
        }

        /// <summary>
        /// Whether the case must match.
        /// </summary>
        public bool MatchCase
        {
            get { return this.chkMatchCase.Checked; }
        }

        /// <summary>
        /// Whether to search towards the top.
        /// </summary>
        public bool SearchUp
        {
            get { return this.chkSearchUp.Checked; }
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmFind()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Fills the combo box with the history.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmFind_Load(object sender, EventArgs e)
        {
            this.cmbFindExpression.Items.Clear();

            if (this.FindStringHistory != null && this.FindStringHistory.Count > 0)
            {
                this.cmbFindExpression.Items.AddRange(this.FindStringHistory.ToArray());
                this.cmbFindExpression.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Validate before closing this form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // An empty expression is marked and the form stays open.
            if (this.cmbFindExpression.Text.Length == 0)
            {
                this.errorProviderFind.SetError(this.cmbFindExpression, "Find expression cannot be empty.");
                return;
            }

            this.errorProviderFind.SetError(this.cmbFindExpression, string.Empty);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
