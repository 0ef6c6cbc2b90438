using System.Collections.Generic;
using System.Data;
using QuaneVan.Utils;

namespace QuaneVan
{
    /// <summary>
    /// Dialog for choosing files to remove. The choice is passed back through SelectedFileTable
    /// once the user picks Select.
    /// </summary>
    public partial class FrmSelectFiles : FrmSelectItems
    {
        /// <summary>
        /// A copy of the data table whose files are offered.
        /// </summary>
        public DataTable FileTable { get; set; }

        /// <summary>
        /// The chosen files, one row per Directory and File pair.
        /// </summary>
        public DataTable SelectedFileTable { get; set; }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmSelectFiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists each Directory and File pair of the table once.
        /// </summary>
        /// <returns>A table with Directory and File columns.</returns>
        protected override DataTable LoadItems()
        {
            return new DataView(this.FileTable).ToTable(true, Enums.DataColumn.Directory, Enums.DataColumn.File);
        }

        /// <summary>
        /// Takes the chosen pairs.
        /// </summary>
        /// <param name="rows">The chosen rows.</param>
        protected override void TakeSelection(List<DataRow> rows)
        {
            this.SelectedFileTable = new DataTable("Files");
            this.SelectedFileTable.Columns.Add(Enums.DataColumn.Directory);
            this.SelectedFileTable.Columns.Add(Enums.DataColumn.File);
            foreach (DataRow row in rows)
            {
                this.SelectedFileTable.Rows.Add(row[Enums.DataColumn.Directory], row[Enums.DataColumn.File]);
            }
        }
    }
}
