/*
 * Tests that a table saved to CSV by CsvMngr reads back with the same column names, the integer
 * type of Nr and the same cell values for every separator in Enums.CsvSeparators, and that reading
 * a file that does not exist gives null. NewDir makes a uniquely named temp folder and records it
 * in dirs, and Dispose deletes every recorded folder after the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;
using Xunit;

namespace QuaneVan.Tests
{
    /// <summary>
    /// Save As CSV and Load CSV through CsvMngr, read back by the text driver stand-in
    /// (stubs/odbc-text, registered by its install.sh).
    /// </summary>
    public class CsvTests : IDisposable
    {
        private readonly List<string> dirs = new List<string>();

        private string NewDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "csvtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            dirs.Add(dir);
            return dir;
        }

        public void Dispose()
        {
            // The true argument deletes each folder with everything in it, including the data.csv
            // written by the test.
            dirs.ForEach(d => Directory.Delete(d, true));
        }

        [Fact]
        public void SavedCsvLoadsTheSameRowsForEverySeparator()
        {
            // One file saved again with each separator, as the Save dialog keeps its path.
            var file = Path.Combine(NewDir(), "data.csv");
            // The same path is overwritten on each pass, so every read sees only the file saved
            // with the current separator.
            foreach (var sep in Enums.CsvSeparators)
            {
                var table = new DataTable();
                table.Columns.Add("Nr", typeof(int));
                table.Columns.Add("Key");
                table.Columns.Add("de");
                // The value holds the current separator, double quotes and non-ASCII letters, so
                // it comes back whole only if the save quotes and escapes it.
                table.Rows.Add(1, "title", "Grüße" + sep + " \"Welt\"");
                table.Rows.Add(2, "two\r\nlines", "");

                Assert.True(CsvMngr.Instance.SaveCsv(table, file, sep, true, 0));
                var read = CsvMngr.Instance.ReadCsv(file);

                Assert.Equal(new[] { "Nr", "Key", "de" }, new[] { read.Columns[0].ColumnName, read.Columns[1].ColumnName, read.Columns[2].ColumnName });
                // Nr must come back typed as int rather than text, so the loader keeps the column
                // type.
                Assert.Equal(typeof(int), read.Columns["Nr"].DataType);
                Assert.Equal(2, read.Rows.Count);
                Assert.Equal(new object[] { 1, "title", "Grüße" + sep + " \"Welt\"" }, read.Rows[0].ItemArray);
                // The empty string saved in de is read back as DBNull.Value, not "", and the line
                // break inside the Key cell is kept.
                Assert.Equal(new object[] { 2, "two\r\nlines", DBNull.Value }, read.Rows[1].ItemArray);
            }
            Assert.Null(CsvMngr.Instance.ReadCsv(Path.Combine(Path.GetDirectoryName(file), "missing.csv")));
        }
    }
}
