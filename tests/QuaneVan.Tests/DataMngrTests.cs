/*
 * Checks two DataMngr rules. GetFilters with true creates a missing filters file and returns an
 * empty list, while with false a missing file gives null. ApplyDataPatch matches rows on the key
 * columns regardless of case, copies the patch's values and new columns in, and leaves out patch
 * rows that have no match. Files builds a table with Directory, File, Key and a de column, one row
 * per file name, and de holds the file name plus " de".
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;
using Xunit;

namespace QuaneVan.Tests
{
    /// <summary>
    /// The DataMngr rules that the filter and patch jobs rest on.
    /// </summary>
    public class DataMngrTests
    {
        private static DataTable Files(params string[] files)
        {
            var table = new DataTable("Data");
            table.Columns.Add("Directory");
            table.Columns.Add("File");
            table.Columns.Add("Key");
            table.Columns.Add("de");
            foreach (var file in files)
            {
                table.Rows.Add(".", file, "Title", file + " de");
            }
            return table;
        }

        [Fact]
        public void FiltersFileIsCreatedWhenMissingAndKeepsWhatIsSaved()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            var data = DataMngr.Instance;

            // The random file name ensures the file does not exist yet, so this call must create
            // it, as the next line checks.
            Assert.Empty(data.GetFilters(path, true));
            Assert.True(File.Exists(path));
            Assert.True(data.SaveFilters(path, new List<string> { "A.resx", "B.resx" }));
            Assert.Equal(new[] { "A.resx", "B.resx" }, data.GetFilters(path, false));
            // With false, a missing file is not created and the result is null rather than an
            // empty list.
            Assert.Null(data.GetFilters(path + ".missing", false));
        }

        [Fact]
        public void PatchUpdatesMatchingRowsAddsNewColumnsAndDropsUnmatchedRows()
        {
            var keys = new List<string> { "Directory", "File", "Key" };
            var original = Files("A.resx", "B.resx");
            // "a.RESX" only matches "A.resx" if file names are compared without regard to case,
            // and "X.resx" has no counterpart in the original.
            var patch = Files("a.RESX", "X.resx");
            patch.Columns.Add("fr");
            patch.Rows[0]["de"] = "neu";
            patch.Rows[0]["fr"] = "nouveau";

            Assert.True(DataMngr.ApplyDataPatch(ref original, patch, keys, new List<string>()));
            Assert.Equal(new[] { "neu", "B.resx de" }, original.Rows.Cast<DataRow>().Select(r => r["de"].ToString()));
            Assert.Equal("nouveau", original.Rows[0]["fr"]);
            // Only two rows remain: B.resx keeps its own value and the unmatched X.resx row is not
            // added.
            Assert.Equal(2, original.Rows.Count);

            DataTable none = null;
            // With a null original the call succeeds and the table is filled from the patch, both
            // rows included.
            Assert.True(DataMngr.ApplyDataPatch(ref none, patch, keys, new List<string>()));
            Assert.Equal(2, none.Rows.Count);

            patch.Columns.Remove("Key");
            // Once Key is gone, rows cannot be matched on every key column, so the patch is
            // refused with false.
            Assert.False(DataMngr.ApplyDataPatch(ref original, patch, keys, new List<string>()));
        }
    }
}
