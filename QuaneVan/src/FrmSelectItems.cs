using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuaneVan
{
    /// <summary>
    /// The part the selection dialogs share: a grid of choices, a filter box, the "n/m selected"
    /// counter, Select all, Select and Cancel. A dialog built on it supplies the choices in
    /// LoadItems and takes the chosen rows in TakeSelection.
    /// </summary>
    public partial class FrmSelectItems : Form
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmSelectItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the table of choices, one grid column per table column.
        /// </summary>
        /// <returns>The choices.</returns>
        protected virtual DataTable LoadItems()
        {
            return new DataTable();
        }

        /// <summary>
        /// Receives the rows of LoadItems' table that are selected when Select is pressed.
        /// </summary>
        /// <param name="rows">The chosen rows, possibly none.</param>
        protected virtual void TakeSelection(List<DataRow> rows)
        {
        }

        /// <summary>
        /// Shows how many of the rows on view are selected.
        /// </summary>
        private void UpdateValues()
        {
            this.lblNrSelected.Text = this.grdItems.SelectedRows.Count + "/" + this.grdItems.RowCount + " selected";
        }

        /// <summary>
        /// Keeps the rows that hold the filter text anywhere in any of their columns.
        /// </summary>
        private void Filter()
        {
            var dataView = (DataView)this.grdItems.DataSource;
            if (this.txtNameFilter.Text.Length > 0)
            {
                var filters = new List<string>();
                foreach (DataColumn column in dataView.Table.Columns)
                {
                    filters.Add(string.Format("([{0}] LIKE '%{1}%')", column.ColumnName, FrmSelectLang2Add.EscapeLikeValue(this.txtNameFilter.Text)));
                }

                dataView.RowFilter = string.Join(" OR ", filters);
            }
            else
            {
                dataView.RowFilter = string.Empty;
            }
        }

        #region Events

        /// <summary>
        /// Fills the grid with the choices, sorted by their columns from left to right, once the
        /// dialog is visible, as FrmSelectLang2Add does. The first row, which the grid selects
        /// when it is filled, is unselected again, so only rows the user picks are chosen.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmSelectItems_Shown(object sender, EventArgs e)
        {
            var dataView = new DataView(this.LoadItems());
            var sortColumns = new List<string>();
            foreach (DataColumn column in dataView.Table.Columns)
            {
                sortColumns.Add("[" + column.ColumnName + "]");
            }

            dataView.Sort = string.Join(", ", sortColumns);
            this.grdItems.DataSource = dataView;
            // Mono sizes the columns to their headers only when they are created.
            this.grdItems.AutoResizeColumns();
            this.grdItems.ClearSelection();
            this.UpdateValues();
        }

        /// <summary>
        /// Updates the counter.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void grdItems_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateValues();
        }

        /// <summary>
        /// Applies the filter text.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void txtNameFilter_TextChanged(object sender, EventArgs e)
        {
            this.Filter();
            // The refilled grid selects its first row again.
            this.grdItems.ClearSelection();
            this.UpdateValues();
        }

        /// <summary>
        /// Selects every row on view.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs.</param>
        private void lnkSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.grdItems.SelectAll();
        }

        /// <summary>
        /// Hands the selected rows to TakeSelection and closes with OK.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var rows = new List<DataRow>();
            foreach (DataGridViewRow row in this.grdItems.SelectedRows)
            {
                rows.Add(((DataRowView)row.DataBoundItem).Row);
            }

            this.TakeSelection(rows);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
