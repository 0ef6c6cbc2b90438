/*
 * Tests the three Remove dialogs opened from the main window's Data menu, and the item dialog's
 * filter, Select all link and counter. All of them read private fields declared on FrmSelectItems.
 * The fixed table has five rows over directories a and b, files One.resx and Two.resx, a key hello
 * used in two files and a plural apples split into two items, with cultures de and fr-FR. Remove
 * opens the main form, binds that table, queues an answer for dialog T, runs the handler and
 * returns the table left bound.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaneVan.Tests
{
    /// <summary>
    /// Data: Remove language, Remove files and Remove keys, each answered in its dialog.
    /// </summary>
    public class SelectionTests
    {
        private static DataTable Table()
        {
            var table = new DataTable("Data");
            table.Columns.Add("Nr", typeof(int));
            foreach (var name in new[] { "Directory", "File", "Key", "Default value", "de", "fr-FR" })
            {
                table.Columns.Add(name);
            }

            table.Rows.Add(1, "a", "One.resx", "hello", "Hello", "Hallo", "Salut");
            table.Rows.Add(2, "a", "One.resx", "apples[one]", "apple", "Apfel", "pomme");
            table.Rows.Add(3, "a", "One.resx", "apples[other]", "apples", "Äpfel", "pommes");
            table.Rows.Add(4, "a", "Two.resx", "hello", "Hi", "Hallo", "Salut");
            table.Rows.Add(5, "b", "Two.resx", "bye", "Bye", "Tschüss", "Au revoir");
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// Looks the field up on FrmSelectItems rather than on the dialog's own type, because
        /// GetField with NonPublic does not return private fields declared on a base class.
        /// </summary>
        private static T Field<T>(Form dialog, string name)
        {
            return (T)typeof(FrmSelectItems).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        /// <summary>
        /// Opens the dialog through the handler, checks that it lists the given number of rows
        /// with none selected, selects the picked rows, presses Select and returns the table left
        /// bound.
        /// </summary>
        private static DataTable Remove<T>(string handler, int listed, Func<DataGridViewRow, bool> pick) where T : Form
        {
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table());
                string shown = null;
                Ui.Answer<T>(dlg =>
                {
                    var grid = Field<DataGridView>(dlg, "grdItems");
                    // The counter is read before anything is selected, so it must show 0 out of
                    // the listed count.
                    shown = Field<ToolStripStatusLabel>(dlg, "lblNrSelected").Text;
                    foreach (var row in grid.Rows.Cast<DataGridViewRow>().Where(pick))
                    {
                        row.Selected = true;
                    }

                    Field<Button>(dlg, "btnOk").PerformClick();
                });
                Ui.Click(frm, handler);
                // Checked after Click returns, when the answer has already run and set shown.
                Assert.Equal("0/" + listed + " selected", shown);
                return Ui.Data(frm);
            }
        }

        [Fact]
        public void RemoveLanguageTakesTheChosenColumnAsSpelt()
        {
            // Two languages are listed, de and fr-FR. Removing fr-FR drops only that column and
            // keeps all five rows.
            var data = Remove<FrmSelectLang2Remove>("removeLanguageMenuItem_Click", 2, r => (string)r.Cells[0].Value == "fr-FR");

            Assert.Equal(new[] { "Nr", "Directory", "File", "Key", "Default value", "de" }, data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(5, data.Rows.Count);
        }

        [Fact]
        public void RemoveFilesTakesOnlyTheChosenDirectoryAndFilePair()
        {
            // Three directory and file pairs are listed. Removing a/Two.resx takes row 4 only, and
            // b/Two.resx (row 5) stays though the file name is the same.
            var data = Remove<FrmSelectFiles>("removeFileMenuItem_Click", 3, r => (string)r.Cells[0].Value == "a" && (string)r.Cells[1].Value == "Two.resx");

            Assert.Equal(new[] { 1, 2, 3, 5 }, data.Rows.Cast<DataRow>().Select(r => (int)r["Nr"]));
        }

        [Fact]
        public void RemoveKeysTakesEveryItemOfAPlural()
        {
            // Three keys are listed: hello once though it is in two files, apples once for both
            // plural items, and bye. Removing apples takes rows 2 and 3.
            var data = Remove<FrmSelectKeys>("removeKeysMenuItem_Click", 3, r => (string)r.Cells[0].Value == "apples");

            Assert.Equal(new[] { 1, 4, 5 }, data.Rows.Cast<DataRow>().Select(r => (int)r["Nr"]));
        }

        /// <summary>
        /// The filter keeps rows holding the text in any column, taken literally; Select all and
        /// the counter work on what is on view.
        /// </summary>
        [Fact]
        public void FilterSelectAllAndCounter()
        {
            // FileTable is set before Show, and DoEvents lets the dialog finish loading before its
            // fields are read.
            using (var dlg = new FrmSelectFiles { FileTable = Table() })
            {
                dlg.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(dlg, "grdItems");
                var filter = Field<TextBox>(dlg, "txtNameFilter");
                var counter = Field<ToolStripStatusLabel>(dlg, "lblNrSelected");

                // "b" matches only the b/Two.resx pair, and "two" matches both Two.resx pairs
                // without regard to case.
                filter.Text = "b";
                Assert.Equal(1, grid.RowCount);
                filter.Text = "two";
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("0/2 selected", counter.Text);
                // "%" is matched as a plain character, so no pair shows.
                filter.Text = "%";
                Assert.Equal(0, grid.RowCount);

                filter.Text = "one";
                // Select all, reached by reflection, is expected to select only the single
                // One.resx pair on view.
                typeof(FrmSelectItems).GetMethod("lnkSelectAll_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, null });
                Assert.Equal("1/1 selected", counter.Text);
                Field<Button>(dlg, "btnOk").PerformClick();
                Assert.Equal("a/One.resx", string.Join("|", dlg.SelectedFileTable.Rows.Cast<DataRow>().Select(r => r["Directory"] + "/" + r["File"])));
            }
        }
    }
}
