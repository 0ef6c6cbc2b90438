using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using log4net;
using QuaneVan.Utils;
using System.Data.Odbc;

namespace QuaneVan.Business.Managers
{
    public class CsvMngr : Singleton<CsvMngr>
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Writes every field in quotes with embedded quotes doubled, so separators and quotes
        /// inside texts survive. The file is UTF-16, which matches CharacterSet=UNICODE in the
        /// schema file. A table with no columns still produces an empty file.
        /// </summary>
        public bool SaveCsv(DataTable table, string fileNameAndPath, string separator, bool includeHeader, int maxScanRows)
        {
            if (table == null)
            {
                return false;
            }

            try
            {
                // The writer must be closed before the schema step and before returning, so the
                // file is complete when the text driver reads it back.
                using (var sw = new StreamWriter(fileNameAndPath, false, Encoding.Unicode))
                {
                    if (table.Columns.Count > 0)
                    {
                        if (includeHeader)
                        {
                            var headerValues = new StringBuilder();
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                // The quoted name is what ColNameHeader=True exposes as the column
                                // name when the file is read back.
                                headerValues.AppendFormat("\"{0}\"{1}", table.Columns[i].ToString().Replace("\"", "\"\""), (i + 1 == table.Columns.Count ? string.Empty : separator));
                            }
                            sw.WriteLine(headerValues.ToString());
                        }

                        foreach (DataRow dr in table.Rows)
                        {
                            var fields = new StringBuilder();
                            for (int i = 0; i < dr.ItemArray.Count(); i++)
                            {
                                fields.AppendFormat("\"{0}\"{1}", dr.ItemArray[i].ToString().Replace("\"", "\"\""), (i + 1 == dr.ItemArray.Count() ? string.Empty : separator));
                            }
                            sw.WriteLine(fields.ToString());
                        }
                    }
                }

                var schemaPath = FileMngr.Instance.ExtractFileDir(fileNameAndPath);
                var csvFileName = FileMngr.Instance.ExtractFileName(fileNameAndPath);
                // A schema failure is only logged; the CSV save still reports success.
                if (CreateOrUpdateSchemaFile(schemaPath, csvFileName, separator, includeHeader, maxScanRows))
                {
                    log.InfoFormat("Schema.ini file created to '{0}'.", schemaPath);
                }
                else
                {
                    log.WarnFormat("Schema.ini file not created to '{0}'.", schemaPath);
                }

                log.InfoFormat("CSV '{0}' saved", fileNameAndPath);

                return true;
            }
            catch (Exception e)
            {
                log.Error("Error saving CSV.", e);
                return false;
            }
        }

        /// <summary>
        /// The text driver reads schema.ini from the CSV's folder, one "[file name]" section per
        /// file. An existing section is replaced, so a later save with another separator or
        /// header setting is read back with that setting.
        /// </summary>
        public bool CreateOrUpdateSchemaFile(string schemaPath, string csvFileName, string separator, bool includeHeader, int maxScanRows)
        {
            try
            {
                var schemaFile = Path.Combine(schemaPath, "schema.ini");
                if (File.Exists(schemaFile))
                {
                    var expectedIni = "[" + csvFileName + "]";
                    var lines = File.ReadAllLines(schemaFile).ToList();
                    // The match is exact and case-sensitive after trimming. The file's old section,
                    // with the blank line before it, is dropped up to the next section, so the one
                    // appended below tells how the file was saved this time.
                    var start = lines.FindIndex(l => l.Trim().Equals(expectedIni));
                    if (start >= 0)
                    {
                        var end = lines.FindIndex(start + 1, l => l.TrimStart().StartsWith("["));
                        if (start > 0 && lines[start - 1].Trim().Length == 0)
                        {
                            start--;
                        }
                        lines.RemoveRange(start, (end < 0 ? lines.Count : end) - start);
                        File.WriteAllLines(schemaFile, lines);
                    }

                    using (var sw = new StreamWriter(schemaFile, true))
                    {
                        // The true flag inserts a blank line so the new section does not run
                        // into the previous file's last line.
                        InsertSchemaInfo(sw, csvFileName, separator, includeHeader, true, maxScanRows);
                    }
                }
                else
                {
                    using (var sw = new StreamWriter(schemaFile))
                    {
                        InsertSchemaInfo(sw, csvFileName, separator, includeHeader, false, maxScanRows);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                log.Error("Error while writing schema.ini", e);
                return false;
            }
        }

        /// <summary>
        /// Reads through the ODBC text driver, which takes the folder as the database and the file
        /// name as the table, using schema.ini for format. Returns null on any failure.
        /// </summary>
        public DataTable ReadCsv(string filePath)
        {
            if (String.IsNullOrEmpty(filePath))
            {
                log.Error("Invalid CSV file name.");
                return null;
            }

            try
            {
                var table = new DataTable("Data");
                var csvDir = FileMngr.Instance.ExtractFileDir(filePath);
                var csvFileName = FileMngr.Instance.ExtractFileName(filePath);

                // A "]" would close the bracketed table name early, so such names are refused.
                if (csvFileName.Contains("]"))
                {
                    log.Error("Invalid CSV file name.");
                    return null;
                }

                string connectionString = "Driver={Microsoft Text Driver (*.txt; *.csv)};" + "Dbq=" + csvDir + ";";

                using (OdbcConnection conn = new OdbcConnection(connectionString))
                {
                    string query = "select * from [" + csvFileName + "]";
                    using (OdbcDataAdapter adapter = new OdbcDataAdapter(query, conn))
                    {
                        adapter.Fill(table);
                    }
                }

                return table;
            }
            catch (Exception e)
            {
                log.Error("Error loading CSV content", e);
                return null;
            }
        }


        /// <summary>
        /// Appends schema info to schema.ini file holder
        /// </summary>
        /// <param name="sw">This is the StreamWriter in charge to write to the schema.ini</param>
        /// <param name="csvFileName">This is the CSV file name without path (note that both are in the same path)</param>
        /// <param name="separator">The is the cell separator char</param>
        /// <param name="includeHeader">This indicates if CSV has the header info</param>
        /// <param name="insertNewLineBefore">Sets if we need to leave empty line before schema definition</param>
        private void InsertSchemaInfo(StreamWriter sw, string csvFileName, string separator, bool includeHeader, bool insertNewLineBefore, int maxScanRows)
        {
            if (insertNewLineBefore)
            {
                sw.WriteLine();
            }
            sw.WriteLine("[" + csvFileName + "]");
            sw.WriteLine("Format=Delimited(" + separator + ")");
            sw.WriteLine("ColNameHeader=" + includeHeader.ToString());
            // MaxScanRows sets how many rows the driver scans to guess column types.
            sw.WriteLine(String.Format("MaxScanRows={0}", maxScanRows));
            sw.WriteLine("CharacterSet=UNICODE");
        }
    }
}
