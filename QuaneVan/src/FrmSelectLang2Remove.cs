using System;
using System.Collections.Generic;
using System.Data;
using QuaneVan.Utils;

namespace QuaneVan
{
    /// <summary>
    /// Dialog for choosing culture columns to remove. The choice is passed back through
    /// SelectedLanguages once the user picks Select.
    /// </summary>
    public partial class FrmSelectLang2Remove : FrmSelectItems
    {
        /// <summary>
        /// The bound table whose culture columns are offered.
        /// </summary>
        public DataTable DataSource { get; set; }

        /// <summary>
        /// The chosen column names, spelt as the table spells them.
        /// </summary>
        public List<string> SelectedLanguages { get; set; }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmSelectLang2Remove()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists every column but Nr, Directory, File, Key and "Default value" by its own name.
        /// </summary>
        /// <returns>One Code row per culture column.</returns>
        protected override DataTable LoadItems()
        {
            var languages = new DataTable("Languages");
            languages.Columns.Add(Enums.LanguageDataColumn.Code);

            var fixedColumns = new List<string> { Enums.DataColumn.Nr, Enums.DataColumn.Directory, Enums.DataColumn.File, Enums.DataColumn.Key, Enums.DataColumn.DefaultValue };
            foreach (DataColumn column in this.DataSource.Columns)
            {
                if (!fixedColumns.Exists(c => c.Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase)))
                {
                    languages.Rows.Add(column.ColumnName);
                }
            }

            return languages;
        }

        /// <summary>
        /// Takes the chosen codes.
        /// </summary>
        /// <param name="rows">The chosen rows.</param>
        protected override void TakeSelection(List<DataRow> rows)
        {
            this.SelectedLanguages = new List<string>();
            foreach (DataRow row in rows)
            {
                this.SelectedLanguages.Add(row[Enums.LanguageDataColumn.Code].ToString());
            }
        }
    }
}
