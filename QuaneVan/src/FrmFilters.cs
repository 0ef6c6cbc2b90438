using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;

namespace QuaneVan
{
    /// <summary>
    /// Form to edit the file names in the filter file.
    /// </summary>
    public partial class FrmFilters : Form
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmFilters()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the file names from the filter file.
        /// </summary>
        private void LoadForm()
        {
            this.lstFilters.Items.Clear();

            // The file is created empty when it is missing. Null means it could not be read.
            List<string> filters = DataMngr.Instance.GetFilters(Properties.Settings.Default.FilterFilePath, true);
            if (filters != null)
            {
                this.lstFilters.Items.AddRange(filters.ToArray());
            }
        }

        /// <summary>
        /// Save the listed file names to the filter file.
        /// </summary>
        /// <returns>True when the file was written.</returns>
        private bool SaveForm()
        {
            List<string> filters = new List<string>();
            foreach (object item in this.lstFilters.Items)
            {
                filters.Add(item.ToString());
            }

            return DataMngr.Instance.SaveFilters(Properties.Settings.Default.FilterFilePath, filters);
        }

        #region Events

        /// <summary>
        /// Load the filters into form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmFilters_Load(object sender, EventArgs e)
        {
            this.LoadForm();
        }

        /// <summary>
        /// Adds the typed file name to the list, once.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string filter = this.txtFilter.Text.Trim();
            if (filter.Length > 0 && !this.lstFilters.Items.Contains(filter))
            {
                this.lstFilters.Items.Add(filter);
            }

            this.txtFilter.Clear();
        }

        /// <summary>
        /// Removes the selected file names from the list.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            for (int i = this.lstFilters.SelectedIndices.Count - 1; i >= 0; i--)
            {
                this.lstFilters.Items.RemoveAt(this.lstFilters.SelectedIndices[i]);
            }
        }

        /// <summary>
        /// Saves the list to the filter file and closes the form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The filter file is written only here, so Cancel leaves it as it was.
            if (!this.SaveForm())
            {
                MessageBox.Show(this, "Filters could not be saved.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
