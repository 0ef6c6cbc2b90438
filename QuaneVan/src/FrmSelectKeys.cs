using System.Collections.Generic;
using System.Data;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;

namespace QuaneVan
{
    /// <summary>
    /// Dialog for choosing keys to remove. The choice is passed back through SelectedKeys once
    /// the user picks Select.
    /// </summary>
    public partial class FrmSelectKeys : FrmSelectItems
    {
        /// <summary>
        /// A copy of the data table whose keys are offered.
        /// </summary>
        public DataTable KeysTable { get; set; }

        /// <summary>
        /// The chosen keys, without plural markers.
        /// </summary>
        public List<string> SelectedKeys { get; set; }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmSelectKeys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists each key once as ResxMngr.GetKey gives it, so the items of a plural
        /// ("apples[one]", "apples[other]") are one choice, "apples".
        /// </summary>
        /// <returns>One Key row per key.</returns>
        protected override DataTable LoadItems()
        {
            var keys = new DataTable("Keys");
            keys.Columns.Add(Enums.DataColumn.Key);

            var listed = new HashSet<string>();
            foreach (DataRowView row in new DataView(this.KeysTable))
            {
                string key = ResxMngr.Instance.GetKey(row[Enums.DataColumn.Key].ToString());
                if (listed.Add(key))
                {
                    keys.Rows.Add(key);
                }
            }

            return keys;
        }

        /// <summary>
        /// Takes the chosen keys.
        /// </summary>
        /// <param name="rows">The chosen rows.</param>
        protected override void TakeSelection(List<DataRow> rows)
        {
            this.SelectedKeys = new List<string>();
            foreach (DataRow row in rows)
            {
                this.SelectedKeys.Add(row[Enums.DataColumn.Key].ToString());
            }
        }
    }
}
