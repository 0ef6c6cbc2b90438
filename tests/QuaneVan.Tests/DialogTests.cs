/*
 * Tests FrmMain's load, exit-with-save, find, filter and copy-default jobs, and the input checks
 * of FrmLoad and FrmFind. The tests write resx files under a per-instance temp folder with data
 * and patch subfolders, which Dispose deletes. Each test first sets the dialog's answers, as
 * control values and button clicks, and only then calls the FrmMain handler that shows the dialog.
 * Table builds a three-row grid whose Default value column holds three casings of hello and whose
 * de column has one empty cell, which the find and copy tests depend on.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;
using Xunit;

namespace QuaneVan.Tests
{
    /// <summary>
    /// FrmLoad, FrmFind, FrmFilters and FrmCopyDefaultValueOptions, answered as a user would,
    /// through the FrmMain jobs that open them.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the GUID gives every test its own folder
        /// and no test sees another's files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "qv-dialogs-" + Guid.NewGuid().ToString("N"));

        public DialogTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            Directory.CreateDirectory(Path.Combine(dir, "patch"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static void WriteResx(string path, params string[] keysAndValues)
        {
            using (var writer = new ResXResourceWriter(path))
            {
                // Arguments come in key and value pairs, so ("a", "A", "b", "B") writes two
                // resources: a = A and b = B.
                for (int i = 0; i < keysAndValues.Length; i += 2)
                {
                    writer.AddResource(keysAndValues[i], keysAndValues[i + 1]);
                }
            }
        }

        /// <summary>Opens the load job, checks the format's radio button, fills its box and clicks Load.</summary>
        private static void Load(FrmMain frm, string handler, string radio, string box, string path)
        {
            // The answer for FrmLoad is set before the click, because the handler blocks in the
            // dialog until it closes.
            Ui.Answer<FrmLoad>(d =>
            {
                Ui.Get<RadioButton>(d, radio).Checked = true;
                Ui.Get<TextBox>(d, box).Text = path;
                Ui.Get<Button>(d, "btnLoad").PerformClick();
            });
            Ui.Click(frm, handler);
        }

        [Fact]
        public void EachLoadModeLoadsAFormatItOffers()
        {
            WriteResx(Path.Combine(dir, "data", "Strings.resx"), "a", "A", "b", "B");
            WriteResx(Path.Combine(dir, "data", "Strings.de.resx"), "a", "A-de");
            WriteResx(Path.Combine(dir, "patch", "Strings.resx"), "b", "B");
            WriteResx(Path.Combine(dir, "patch", "Strings.de.resx"), "b", "B-de");
            using (var frm = Ui.OpenMain())
            {
                Load(frm, "loadMenuItem_Click", "rbResxGroup", "txtResxGroupDir", Path.Combine(dir, "data"));
                // The group load joins Strings.resx and Strings.de.resx into one row per key: two
                // rows, and key a takes its de value from the culture file.
                Assert.Equal("A-de", Ui.Data(frm).Select("Key = 'a'").Single()["de"]);
                Assert.Equal(2, Ui.Data(frm).Rows.Count);

                // The patch file only holds key b, so only b's de value changes, to B-de.
                Load(frm, "loadPatchToolStripMenuItem_Click", "rbResx", "txtResxFileName", Path.Combine(dir, "patch", "Strings.resx"));
                Assert.Equal("B-de", Ui.Data(frm).Select("Key = 'b'").Single()["de"]);

                string xml = Path.Combine(dir, "table.xml");
                // Saving the current table as XML and loading it as additional data appends its
                // rows, which gives four rows with two copies of b and B-de.
                Assert.True(XmlMngr.Instance.SaveXml(Ui.Data(frm), xml));
                Load(frm, "loadAdditionalMenuItem_Click", "rbXml", "txtXmlFileName", xml);
                Assert.Equal(2, Ui.Data(frm).Select("Key = 'b' AND de = 'B-de'").Length);
                Assert.Equal(4, Ui.Data(frm).Rows.Count);
            }
        }

        [Fact]
        public void ExitAsksToSaveAnEditAndSavesItBeforeClosing()
        {
            WriteResx(Path.Combine(dir, "data", "Strings.resx"), "a", "A");
            using (var frm = Ui.OpenMain())
            {
                Load(frm, "loadMenuItem_Click", "rbResxGroup", "txtResxGroupDir", Path.Combine(dir, "data"));
                Ui.Data(frm).Rows[0]["Default value"] = "edited";
                // Changing the bound table does not go through the grid, so the end-edit handler
                // is called for column 4, row 0, as the grid would call it after an edit.
                Ui.Click(frm, "grdResx_CellEndEdit", frm, new DataGridViewCellEventArgs(4, 0));

                // A folder where the file goes makes the save fail: the form stays open, unsaved.
                string file = Path.Combine(dir, "data", "Strings.resx");
                File.Delete(file);
                Directory.CreateDirectory(file);
                Ui.AnswerMessage(DialogResult.Yes, seen => Ui.AnswerMessage(DialogResult.OK));
                Ui.Click(frm, "exitMenuItem_Click");
                // Because the save failed, exit is called off: the form stays visible and still
                // needs saving.
                Assert.True(frm.Visible);
                Assert.True(frm.NeedsSave);

                // With the folder removed, the same exit saves the edit and closes, and reading
                // the file back through ResxMngr shows the edited default value.
                Directory.Delete(file);
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(frm, "exitMenuItem_Click");

                Assert.False(frm.Visible);
                Assert.Equal("edited", ResxMngr.Instance.LoadResxData(Path.Combine(dir, "data", "Strings.resx")).Rows[0]["Default value"]);
            }
        }

        private static DataTable Table()
        {
            var t = new DataTable("QuaneVan");
            t.Columns.Add("Nr", typeof(int));
            foreach (var c in new[] { "Directory", "File", "Key", "Default value", "de" })
            {
                t.Columns.Add(c);
            }
            // Columns run Nr, Directory, File, Key, Default value, de, so Default value is column
            // 4. Its values Hello, hello world and HELLO differ in case, and row 1's de cell is
            // empty.
            t.Rows.Add(1, "d", "a.resx", "k1", "Hello", "Hallo");
            t.Rows.Add(2, "d", "a.resx", "k2", "hello world", "");
            t.Rows.Add(3, "d", "b.resx", "k3", "HELLO", "x");
            return t;
        }

        private static (int, int) Cell(FrmMain frm)
        {
            var cell = Ui.Grid(frm).CurrentCell;
            return (cell.RowIndex, cell.ColumnIndex);
        }

        private static void Find(FrmMain frm, string text, bool matchCase, bool up)
        {
            Ui.Answer<FrmFind>(d =>
            {
                Ui.Get<ComboBox>(d, "cmbFindExpression").Text = text;
                Ui.Get<CheckBox>(d, "chkMatchCase").Checked = matchCase;
                Ui.Get<CheckBox>(d, "chkSearchUp").Checked = up;
                Ui.Get<Button>(d, "btnFind").PerformClick();
            });
            Ui.Click(frm, "findToolStripMenuItem_Click");
        }

        [Fact]
        public void FindMovesToMatchingCellsForwardAndBackWithAndWithoutCase()
        {
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table());
                var grid = Ui.Grid(frm);
                // Starting on row 0's Key cell (column 3) makes the first forward match the next
                // cell, row 0's Default value.
                grid.CurrentCell = grid.Rows[0].Cells[3];

                Find(frm, "hello", false, false);
                // Without match case, "hello" finds Hello at (0, 4). Find next then steps to hello
                // world at (1, 4) and HELLO at (2, 4), and find previous goes back to (1, 4).
                Assert.Equal((0, 4), Cell(frm));
                Ui.Click(frm, "findNextToolStripMenuItem_Click");
                Assert.Equal((1, 4), Cell(frm));
                Ui.Click(frm, "findNextToolStripMenuItem_Click");
                Assert.Equal((2, 4), Cell(frm));
                Ui.Click(frm, "findPreviousToolStripMenuItem_Click");
                Assert.Equal((1, 4), Cell(frm));

                grid.CurrentCell = grid.Rows[0].Cells[3];
                // With match case, "ELL" is not in Hello or hello world, so the search lands on
                // HELLO in row 2.
                Find(frm, "ELL", true, false);
                Assert.Equal((2, 4), Cell(frm));
                // Searching up from row 2, "Hel" with case matches neither HELLO nor the lowercase
                // hello world, so the search stops on Hello in row 0.
                Find(frm, "Hel", true, true);
                Assert.Equal((0, 4), Cell(frm));
            }
        }

        [Fact]
        public void FiltersHideTheNamedFileWhileOnAndCancelKeepsTheFilterFile()
        {
            // The FilterFilePath setting, relative to the working folder.
            string path = "Filters.xml";
            // The filters file sits in the working folder, so it is deleted before and after the
            // test so that the run starts and ends with no saved filters.
            File.Delete(path);
            using (var frm = Ui.OpenMain())
            {
                var enable = Ui.Get<ToolStripMenuItem>(frm, "enableFiltersToolStripMenuItem");
                // Filters are switched off first, so that the b.resx filter added below does not
                // hide rows before the explicit enable step.
                if (enable.Checked)
                {
                    Ui.Click(frm, "enableFiltersToolStripMenuItem_Click");
                }
                Ui.Bind(frm, Table());

                Ui.Answer<FrmFilters>(d =>
                {
                    Ui.Get<TextBox>(d, "txtFilter").Text = "b.resx";
                    Ui.Get<Button>(d, "btnAdd").PerformClick();
                    Ui.Get<Button>(d, "btnOk").PerformClick();
                });
                Ui.Click(frm, "filtersToolStripMenuItem_Click");
                // OK writes the added name to the filters file, read back here with false so that
                // a missing file would give null.
                Assert.Equal(new[] { "b.resx" }, DataMngr.Instance.GetFilters(path, false));

                Ui.Click(frm, "enableFiltersToolStripMenuItem_Click");
                // With filters on, the row whose File is b.resx is hidden, while both a.resx rows
                // stay.
                Assert.Empty(Ui.Data(frm).Select("File = 'b.resx'"));
                Assert.Equal(2, Ui.Data(frm).Select("File = 'a.resx'").Length);
                Ui.Click(frm, "enableFiltersToolStripMenuItem_Click");
                // Switching filters off again brings the b.resx row back.
                Assert.Single(Ui.Data(frm).Select("File = 'b.resx'"));

                Ui.Answer<FrmFilters>(d =>
                {
                    var list = Ui.Get<ListBox>(d, "lstFilters");
                    Assert.Equal(new object[] { "b.resx" }, list.Items.Cast<object>());
                    list.SelectedIndex = 0;
                    Ui.Get<Button>(d, "btnRemove").PerformClick();
                    Assert.Empty(list.Items);
                    d.DialogResult = DialogResult.Cancel;
                });
                Ui.Click(frm, "filtersToolStripMenuItem_Click");
                // The list was emptied in the dialog, but Cancel leaves the saved file holding
                // b.resx.
                Assert.Equal(new[] { "b.resx" }, DataMngr.Instance.GetFilters(path, false));
            }
            File.Delete(path);
        }

        [Fact]
        public void CopyDefaultValuePutsPrefixDefaultAndSuffixInEmptyCultureCells()
        {
            using (var frm = Ui.OpenMain())
            {
                Ui.Bind(frm, Table());
                Ui.Answer<FrmCopyDefaultValueOptions>(d =>
                {
                    // On first use the prefix box is empty.
                    Assert.Equal("", Ui.Get<TextBox>(d, "txtPrefix").Text);
                    Ui.Get<TextBox>(d, "txtPrefix").Text = "[";
                    Ui.Get<TextBox>(d, "txtSuffix").Text = "]";
                    Ui.Get<Button>(d, "btnOk").PerformClick();
                });
                Ui.Click(frm, "copyDefaultValueToolStripMenuItem_Click");

                var data = Ui.Data(frm);
                // Only row 1's empty de cell is filled, with "[" + "hello world" + "]"; the filled
                // cells Hallo and x are left as they were.
                Assert.Equal("[hello world]", data.Rows[1]["de"]);
                Assert.Equal("Hallo", data.Rows[0]["de"]);
                Assert.Equal("x", data.Rows[2]["de"]);

                // The options come back into the dialog the next time.
                string prefix = null;
                Ui.Answer<FrmCopyDefaultValueOptions>(d =>
                {
                    prefix = Ui.Get<TextBox>(d, "txtPrefix").Text + Ui.Get<TextBox>(d, "txtSuffix").Text;
                    d.DialogResult = DialogResult.Cancel;
                });
                Ui.Click(frm, "copyDefaultValueToolStripMenuItem_Click");
                // The second opening shows the "[" and "]" used last time, joined here as "[]".
                Assert.Equal("[]", prefix);
            }
        }

        [Fact]
        public void LoadOffersEachModesFormatsAndRefusesAnEmptyPath()
        {
            // For each load mode, this records which radio buttons are enabled, as a string of 1
            // and 0 in the order of the array below.
            var offered = new System.Collections.Generic.Dictionary<Enums.LoadModes, string>();
            foreach (Enums.LoadModes mode in new[] { Enums.LoadModes.Data, Enums.LoadModes.Additional, Enums.LoadModes.Patch })
            {
                Ui.Answer<FrmLoad>(d =>
                {
                    string s = "";
                    foreach (var rb in new[] { "rbResxGroup", "rbResx", "rbResourceGroup", "rbResource", "rbCsv", "rbXml", "rbAndroidGroup", "rbBlackberryGroup" })
                    {
                        s += Ui.Get<RadioButton>(d, rb).Enabled ? "1" : "0";
                    }
                    offered[mode] = s;
                    d.DialogResult = DialogResult.Cancel;
                });
                // FrmLoad is shown on its own with Mode set before ShowDialog, without going
                // through FrmMain.
                using (var frm = new FrmLoad { Mode = mode })
                {
                    frm.ShowDialog();
                }
            }
            Assert.Equal("11111110", offered[Enums.LoadModes.Data]);
            // Additional data offers only resx group, resx file, CSV and XML. Data offers all but
            // the last format, and Patch all but the last two.
            Assert.Equal("11001100", offered[Enums.LoadModes.Additional]);
            Assert.Equal("11111100", offered[Enums.LoadModes.Patch]);

            // An empty path is marked and the dialog stays open.
            bool stayedOpen = false;
            string mark = null;
            Ui.Answer<FrmLoad>(d =>
            {
                Ui.Get<RadioButton>(d, "rbCsv").Checked = true;
                var box = Ui.Get<TextBox>(d, "txtCsvFileName");
                box.Text = "";
                Ui.Get<Button>(d, "btnLoad").PerformClick();
                // The dialog counts as still open if it is visible and its DialogResult is still
                // None after the click; setting Cancel then closes it.
                stayedOpen = d.Visible && d.DialogResult == DialogResult.None;
                mark = Ui.Get<ErrorProvider>(d, "errorProviderLoad").GetError(box);
                d.DialogResult = DialogResult.Cancel;
            });
            using (var frm = new FrmLoad { Mode = Enums.LoadModes.Data })
            {
                Assert.Equal(DialogResult.Cancel, frm.ShowDialog());
            }
            Assert.True(stayedOpen);
            // The error provider marks the empty CSV path box with this text.
            Assert.Equal("Path cannot be empty.", mark);

            // FrmFind refuses an empty expression the same way.
            Ui.Answer<FrmFind>(d =>
            {
                Ui.Get<ComboBox>(d, "cmbFindExpression").Text = "";
                Ui.Get<Button>(d, "btnFind").PerformClick();
                stayedOpen = d.Visible && d.DialogResult == DialogResult.None;
                d.DialogResult = DialogResult.Cancel;
            });
            using (var frm = new FrmFind())
            {
                frm.ShowDialog();
            }
            Assert.True(stayedOpen);
        }
    }
}
