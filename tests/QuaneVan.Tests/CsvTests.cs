using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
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
            dirs.ForEach(d => Directory.Delete(d, true));
        }

        [Fact]
        public void SavedCsvLoadsTheSameRowsForEverySeparator()
        {
            foreach (var sep in Enums.CvsSeparators)
            {
                var table = new DataTable();
                table.Columns.Add("Nr", typeof(int));
                table.Columns.Add("Key");
                table.Columns.Add("de");
                table.Rows.Add(1, "title", "Grüße" + sep + " \"Welt\"");
                table.Rows.Add(2, "two\r\nlines", "");
                var file = Path.Combine(NewDir(), "data.csv");

                Assert.True(CsvMngr.Instance.SaveCsv(table, file, sep, true, 0));
                var read = CsvMngr.Instance.ReadCsv(file);

                Assert.Equal(new[] { "Nr", "Key", "de" }, new[] { read.Columns[0].ColumnName, read.Columns[1].ColumnName, read.Columns[2].ColumnName });
                Assert.Equal(typeof(int), read.Columns["Nr"].DataType);
                Assert.Equal(2, read.Rows.Count);
                Assert.Equal(new object[] { 1, "title", "Grüße" + sep + " \"Welt\"" }, read.Rows[0].ItemArray);
                Assert.Equal(new object[] { 2, "two\r\nlines", DBNull.Value }, read.Rows[1].ItemArray);
            }
        }

        [Fact]
        public void CsvWithoutHeaderGetsNumberedColumnsTypedByTheScannedRows()
        {
            var table = new DataTable();
            table.Columns.Add("A");
            table.Columns.Add("B");
            table.Rows.Add("7", "8");
            table.Rows.Add("x", "9");
            var file = Path.Combine(NewDir(), "plain.txt");

            Assert.True(CsvMngr.Instance.SaveCsv(table, file, "|", false, 1));
            var read = CsvMngr.Instance.ReadCsv(file);

            // MaxScanRows=1: only "7" is scanned, so F1 is an integer column and "x" has no value.
            Assert.Equal("F1", read.Columns[0].ColumnName);
            Assert.Equal("F2", read.Columns[1].ColumnName);
            Assert.Equal(typeof(int), read.Columns[0].DataType);
            Assert.Equal(new object[] { 7, 8 }, read.Rows[0].ItemArray);
            Assert.Equal(new object[] { DBNull.Value, 9 }, read.Rows[1].ItemArray);
        }

        [Fact]
        public void CsvWithoutSchemaSectionIsAnsiCommaSeparatedWithHeader()
        {
            var dir = NewDir();
            File.WriteAllText(Path.Combine(dir, "schema.ini"), "[other.csv]\r\nFormat=Delimited(;)\r\n");
            File.WriteAllText(Path.Combine(dir, "plain.csv"), "Nr,Key\r\n3,\"a,b\"\r\n4,Bär\r\n", Encoding.GetEncoding("iso-8859-1"));

            var read = CsvMngr.Instance.ReadCsv(Path.Combine(dir, "plain.csv"));

            Assert.Equal(typeof(int), read.Columns["Nr"].DataType);
            Assert.Equal(new object[] { 3, "a,b" }, read.Rows[0].ItemArray);
            Assert.Equal(new object[] { 4, "Bär" }, read.Rows[1].ItemArray);
            Assert.Null(CsvMngr.Instance.ReadCsv(Path.Combine(dir, "missing.csv")));
        }
    }
}
