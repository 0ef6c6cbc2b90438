/*
 * Exercises the main window's menu, grid and plug-in handlers through the Ui helper. Each test
 * opens FrmMain and binds a small table built by Table. It queues answers for any dialog or
 * message box the handler will show, invokes the handler and asserts on the bound DataTable or on
 * menu state. Answers must be queued before the Click that shows the dialog, because Ui polls on a
 * timer for the next visible form of that type. Tests that touch filters share Filters.xml in the
 * working folder and delete it at the end; parallel runs are disabled for the assembly.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuaneVan.Business.Managers;
using Xunit;

namespace QuaneVan.Tests
{
    /// <summary>
    /// Jobs of the main window that need no dialog of their own: the plug-in and Undo.
    /// </summary>
    public class MainTests
    {
        /// <summary>
        /// Builds a table shaped like a loaded resource group: an int Nr column, then Directory,
        /// File, Key, Default value and de as text. Arguments come in pairs of default and German
        /// text, and pair i/2 becomes row i/2+1 with Key "Key"+i. For example
        /// ("Save","Speichern","Open","Offnen") gives Nr 1 Key0 and Nr 2 Key2, both in "." and
        /// Strings.resx. An odd argument count throws when defaultAndGerman[i + 1] is read.
        /// </summary>
        internal static DataTable Table(params string[] defaultAndGerman)
        {
            var table = new DataTable("Data");
            table.Columns.Add("Nr", typeof(int));
            foreach (var name in new[] { "Directory", "File", "Key", "Default value", "de" })
            {
                table.Columns.Add(name);
            }
            for (int i = 0; i < defaultAndGerman.Length; i += 2)
            {
                table.Rows.Add(i / 2 + 1, ".", "Strings.resx", "Key" + i, defaultAndGerman[i], defaultAndGerman[i + 1]);
            }
            // Marks every row Unchanged, so a later delete leaves the row in the Deleted state
            // instead of dropping it as it would drop an Added row.
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// Three rows: German equal to a non-empty default, a real translation, and both cells
        /// empty. The test expects only the first to go, which leaves the defaults "Save" and "".
        /// </summary>
        [Fact]
        public void RedundantValuesPluginRemovesRowsWhoseCulturesEqualTheDefault()
        {
            using (var frm = Ui.OpenMain())
            {
                var plugins = Ui.Get<ToolStripMenuItem>(frm, "pluginsToolStripMenuItem");
                var item = plugins.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Remove redundant items");
                Ui.Bind(frm, Table("Same", "Same", "Save", "Speichern", "", ""));

                // Answering No leaves an earlier edit unsaved.
                Ui.Click(frm, "grdResx_CellEndEdit", frm, new DataGridViewCellEventArgs(4, 0));
                // The seen callback of the No answer queues an OK for the next message box, so a
                // second box that follows the No is closed as well.
                Ui.AnswerMessage(DialogResult.No, seen => Ui.AnswerMessage(DialogResult.OK));
                Ui.Click(frm, "PluginMenuItems_Click", item);
                Assert.True(frm.NeedsSave);

                string caption = null;
                Form owner = null;
                // This time Yes is given, and the box's caption and owner are recorded so the test
                // can check that it belongs to the main form.
                Ui.AnswerMessage(DialogResult.Yes, f => { caption = f.Text; owner = f.Owner; });
                Ui.Click(frm, "PluginMenuItems_Click", item);
                Assert.Equal("QuaneVan", caption);
                Assert.Same(frm, owner);

                Assert.Equal(new[] { "Save", "" }, Ui.Data(frm).Rows.Cast<DataRow>().Select(r => r["Default value"].ToString()));
                // Once the plug-in has changed rows, Undo is expected to be on.
                Assert.True(Ui.Get<ToolStripMenuItem>(frm, "undoToolStripMenuItem").Enabled);
            }
        }

        /// <summary>
        /// The second row's German cell holds a single space and is expected to count as empty, so
        /// one row is left out of two.
        /// </summary>
        [Fact]
        public void UndoAfterRemoveEmptyRowsGivesBackTheTableAsItWas()
        {
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table("Save", "Speichern", "", " "));

                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(frm, "removeEmptyRowsMenuItem_Click");
                Assert.Equal(1, Ui.Data(frm).Rows.Count);

                Ui.Click(frm, "undoToolStripMenuItem_Click");
                Assert.Equal(2, Ui.Data(frm).Rows.Count);
            }
        }
    
        /// <summary>
        /// Row 0 is empty and row 1, in Hidden.resx, is hidden by the filter, so no rows are on
        /// view after the removal. Turning filters off again must bring back the hidden row
        /// untouched.
        /// </summary>
        [Fact]
        public void RemoveEmptyRowsWorksWhileFiltersHideAFile()
        {
            using (var frm = Ui.OpenMain())
            {
                var table = Table("", "", "Save", "Speichern");
                table.Rows[1]["File"] = "Hidden.resx";
                Ui.Bind(frm, table);
                // The current cell stands on the row the filters take away.
                Ui.Grid(frm).CurrentCell = Ui.Grid(frm).Rows[1].Cells["Key"];
                // Writes the filter list to Filters.xml in the working folder; the following
                // handler call turns filtering on.
                DataMngr.Instance.SaveFilters("Filters.xml", new System.Collections.Generic.List<string> { "Hidden.resx" });
                Ui.Click(frm, "enableFiltersToolStripMenuItem_Click");

                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(frm, "removeEmptyRowsMenuItem_Click");
                Assert.Equal(0, Ui.Data(frm).Rows.Count);

                Ui.Click(frm, "enableFiltersToolStripMenuItem_Click");
                Assert.Equal("Hidden.resx", Ui.Data(frm).Rows[0]["File"]);
            }
            // Runs after the form is disposed, so the file left by SaveFilters does not reach
            // later tests.
            System.IO.File.Delete("Filters.xml");
        }

        [Fact]
        public void AddToIgnoreListFiltersTheSelectedRowsFile()
        {
            // Clears any Filters.xml left over, so the file afterwards holds only what this test
            // adds.
            System.IO.File.Delete("Filters.xml");
            using (var frm = Ui.OpenMain())
            {
                var table = Table("Save", "Speichern", "Open", "Offnen");
                table.Rows[1]["File"] = "Hidden.resx";
                Ui.Bind(frm, table);
                Ui.Grid(frm).CurrentCell = Ui.Grid(frm).Rows[1].Cells["Key"];
                // Raises the context menu's Opening event with the current cell on the Hidden.resx
                // row, as a right-click would, before the ignore-list item is used.
                Ui.Click(frm, "contextMenuStripGrid_Opening", Ui.Grid(frm), new System.ComponentModel.CancelEventArgs());

                string message = null;
                // Reads the box's private msgbox_text field, since the message text is not the
                // form's caption.
                Ui.AnswerMessage(DialogResult.OK, f => message = Ui.Get<string>(f, "msgbox_text"));
                Ui.Click(frm, "addToIgnoreListToolStripMenuItem_Click");
                Assert.Equal("1 files added to filters.", message);
                Assert.Equal(new[] { "Hidden.resx" }, DataMngr.Instance.GetFilters("Filters.xml", false));

                Ui.Click(frm, "enableFiltersToolStripMenuItem_Click");
                Assert.Equal(new[] { "Strings.resx" }, Ui.Data(frm).Rows.Cast<DataRow>().Select(r => r["File"].ToString()));
                // Turns filtering off again before the form is closed.
                Ui.Click(frm, "enableFiltersToolStripMenuItem_Click");
            }
            System.IO.File.Delete("Filters.xml");
        }

        [Fact]
        public void LoadPatchAfterARowWasDeletedInTheGridPatchesTheRest()
        {
            // Uses a random temporary file for the patch, deleted at the end of the test.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xml");
            // The patch holds the same two keys as the grid, with different German text.
            XmlMngr.Instance.SaveXml(Table("Save", "Sichern", "Open", "Öffnen"), path);
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table("Save", "Speichern", "Open", "Offnen"));
                // Deletes the Save row, so the patch must skip that deleted row and still update
                // the Open row.
                Ui.DeleteRow(frm, 0);

                // Queues an answer for FrmLoad that picks XML and the given file and presses Load,
                // then runs the Load patch handler.
                void Patch(string file)
                {
                    Ui.Answer<FrmLoad>(d =>
                    {
                        Ui.Get<RadioButton>(d, "rbXml").Checked = true;
                        Ui.Get<TextBox>(d, "txtXmlFileName").Text = file;
                        Ui.Get<Button>(d, "btnLoad").PerformClick();
                    });
                    Ui.Click(frm, "loadPatchToolStripMenuItem_Click");
                }

                // A patch that cannot be read leaves an earlier edit unsaved.
                Ui.Click(frm, "grdResx_CellEndEdit", frm, new DataGridViewCellEventArgs(4, 0));
                Ui.AnswerMessage(DialogResult.OK);
                // A file that does not exist is expected to bring up a message box, answered with
                // OK, and to leave NeedsSave set.
                Patch(path + ".missing");
                Assert.True(frm.NeedsSave);

                Patch(path);

                // Only the Open row is left, and its German text now comes from the patch.
                Assert.Equal(new[] { "Öffnen" }, Ui.Data(frm).Rows.Cast<DataRow>().Select(r => r["de"].ToString()));
            }
            System.IO.File.Delete(path);
        }
    
        [Fact]
        public void GridNumbersAnAddedRowOnAndJobsPassADeletedRow()
        {
            using (var frm = Ui.OpenMain())
            {
                var grid = Ui.Grid(frm);
                Ui.Bind(frm, Table("Save", "Speichern", "Open", "Offnen"));

                // The user types into the new-row line: the grid adds a row, then raises UserAddedRow.
                Ui.Data(frm).Rows.Add(null, ".", "Strings.resx", "New");
                Ui.Pump(frm);
                Ui.Click(frm, "dataGridResx_UserAddedRow", grid, new DataGridViewRowEventArgs(grid.Rows[grid.NewRowIndex]));
                Assert.Equal(3, grid.Rows[2].Cells["Nr"].Value);

                // The table now holds Save, Open and the new row with no default or German text.
                // Removing empty rows is expected to drop the new row and pass over the deleted
                // Save row, which leaves only Open.
                Ui.DeleteRow(frm, 0);
                // The deleted row stays in the table marked Deleted; Remove empty rows must pass it.
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(frm, "removeEmptyRowsMenuItem_Click");
                Assert.Equal(new[] { "Open" }, Ui.Data(frm).Rows.Cast<DataRow>().Select(r => r["Default value"].ToString()));
            }
        }
    
        [Fact]
        public void AddLanguageAddsTheChosenColumnWithTheDefaultValuesCopied()
        {
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table("Open", "Offnen", "Save", "Speichern"));
                // A row deleted in the grid must not stop the copy.
                Ui.DeleteRow(frm, 0);
                Ui.Answer<FrmSelectLang2Add>(d =>
                {
                    var languages = Ui.Get<DataGridView>(d, "grdLanguages");
                    languages.ClearSelection();
                    // Selects fr-FR only, by its Code cell, after clearing whatever selection the
                    // dialog starts with.
                    languages.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value.ToString() == "fr-FR").Selected = true;
                    Ui.Get<CheckBox>(d, "chkCopyDefault").Checked = true;
                    Ui.Get<Button>(d, "btnOk").PerformClick();
                });
                Ui.Click(frm, "addLanguageMenuItem_Click");

                // Row 0 is now Save; its default is copied into the new fr-FR column and its
                // German text is kept.
                Assert.Equal("Save", Ui.Data(frm).Rows[0]["fr-FR"]);
                Assert.Equal("Speichern", Ui.Data(frm).Rows[0]["de"]);
            }
        }

        [Fact]
        public void ClearAllDataEmptiesTheGridAndDropsUndo()
        {
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table("Save", "Speichern"));
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(frm, "removeAllRowsMenuItem_Click");

                // Clearing all data is expected to unbind the grid and turn off both Undo and Save
                // As.
                Assert.Null(Ui.Grid(frm).DataSource);
                Assert.False(Ui.Get<ToolStripMenuItem>(frm, "undoToolStripMenuItem").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(frm, "saveAsMenuItem").Enabled);
            }
        }

        [Fact]
        public void ViewItemsColorWrapAndSizeTheColumnsAndResetSettingsTurnsThemBackOn()
        {
            using (var frm = Ui.OpenMain())
            {
                var grid = Ui.Grid(frm);
                Ui.Bind(frm, Table("Save", "Speichern"));
                // The color and wrap items are expected to end with the Default value column plain
                // white and wrapping off. The later reset is expected to check both items again.
                Ui.Click(frm, "colorColumnsMenuItem_Click");
                Ui.Click(frm, "wrapTextMenuItem_Click");
                Ui.Click(frm, "autosizeColumnsMenuItem_Click");
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 255), grid.Columns["Default value"].DefaultCellStyle.BackColor);
                Assert.Equal(DataGridViewTriState.False, grid.DefaultCellStyle.WrapMode);
                // Narrows the Key column so the second autosize click has something to change; 200
                // is the width the test expects back.
                grid.Columns["Key"].Width = 10;
                Ui.Click(frm, "autosizeColumnsMenuItem_Click");
                Assert.Equal(200, grid.Columns["Key"].Width);

                frm.Size = new System.Drawing.Size(600, 300);
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(frm, "resetSettingsMenuItem_Click");

                // Reset is expected to restore an 800 by 500 window from the 600 by 300 set here.
                Assert.Equal(new System.Drawing.Size(800, 500), frm.Size);
                Assert.True(Ui.Get<ToolStripMenuItem>(frm, "colorColumnsMenuItem").Checked);
                Assert.True(Ui.Get<ToolStripMenuItem>(frm, "wrapTextMenuItem").Checked);
            }
        }

        [Fact]
        public void CtrlVPastesTheClipboardIntoTheCurrentCell()
        {
            using (var frm = Ui.OpenMain())
            {
                var grid = Ui.Grid(frm);
                Ui.Bind(frm, Table("Save", "Speichern"));
                grid.CurrentCell = grid.Rows[0].Cells["de"];
                Clipboard.SetText("Sichern");

                // Sends Ctrl+V through the grid's KeyDown handler, with the German cell of row 0
                // as the current cell.
                Ui.Click(frm, "grdResx_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.V));

                Assert.Equal("Sichern", Ui.Data(frm).Rows[0]["de"]);
            }
        }
    
        [Fact]
        public void SaveAsXmlWritesTheTableThatLoadsBack()
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xml");
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table("Save", "Speichern"));
                Ui.Answer<FrmSave>(d =>
                {
                    Ui.Get<RadioButton>(d, "rbXml").Checked = true;
                    Ui.Get<TextBox>(d, "txtXmlFileName").Text = path;
                    Ui.Get<Button>(d, "btnSave").PerformClick();
                });
                Ui.Click(frm, "saveAsMenuItem_Click");
            }

            // The file is read after the form is closed, so it checks what the save wrote to disk,
            // including the int type of Nr.
            var saved = XmlMngr.Instance.ReadXml(path);
            System.IO.File.Delete(path);
            Assert.Equal(typeof(int), saved.Columns["Nr"].DataType);
            Assert.Equal("Speichern", saved.Rows[0]["de"]);
        }
    }
}
