using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    /// <summary>
    /// The part the resx, .resources and Android managers share: a group is a base file with its
    /// culture files, read into and written from the shared table, one row per key of a base file.
    /// A group is held as column name ("Default value" or a culture code) -> file path.
    /// </summary>
    internal static class GroupTable
    {
        private static readonly HashSet<string> cultures = new HashSet<string>(
            CultureInfo.GetCultures(CultureTypes.AllCultures).Select(c => c.Name).Where(n => n.Length > 0), StringComparer.OrdinalIgnoreCase);

        private static readonly string[] fixedColumns = { Enums.DataColumn.Nr, Enums.DataColumn.Directory, Enums.DataColumn.File, Enums.DataColumn.Key, Enums.DataColumn.DefaultValue };

        /// <summary>
        /// True when the name is a culture code such as "de" or "fr-FR".
        /// </summary>
        internal static bool IsCulture(string name)
        {
            return cultures.Contains(name);
        }

        /// <summary>
        /// Groups "Strings.resx", "Strings.de.resx" and "Strings.fr-FR.resx" under the base path
        /// "Strings.resx". The part before the extension is a culture only when it names one, so
        /// "Form1.Designer.resx" is a base file of its own.
        /// </summary>
        internal static SortedDictionary<string, Dictionary<string, string>> GroupByCulture(List<string> files)
        {
            var groups = new SortedDictionary<string, Dictionary<string, string>>(StringComparer.Ordinal);
            foreach (var path in files)
            {
                var name = FileMngr.Instance.ExtractNameFromFilename(path);
                var culture = FileMngr.Instance.ExtractFileExtension(name).TrimStart('.');
                if (IsCulture(culture))
                {
                    var basePath = Path.Combine(FileMngr.Instance.ExtractFileDir(path), FileMngr.Instance.ExtractNameFromFilename(name) + FileMngr.Instance.ExtractFileExtension(path));
                    AddToGroup(groups, basePath, culture, path);
                }
                else
                {
                    AddToGroup(groups, path, Enums.DataColumn.DefaultValue, path);
                }
            }
            return groups;
        }

        /// <summary>
        /// Loads the files the mask finds as groups (see GroupByCulture); with a base path only
        /// that file's group. Returns null when the files cannot be listed.
        /// </summary>
        internal static DataTable LoadFiles(string dir, bool recursive, string mask, string basePath, Func<string, Dictionary<string, string>> read)
        {
            // Full paths, so that a base file and its culture files group under one path.
            var files = FileMngr.Instance.GetFileList(mask, Path.GetFullPath(dir), recursive);
            if (files == null)
            {
                return null;
            }

            var groups = GroupByCulture(files);
            if (basePath != null)
            {
                foreach (var other in groups.Keys.Where(k => !k.Equals(Path.GetFullPath(basePath), StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    groups.Remove(other);
                }
            }
            return Load(dir, groups, read);
        }

        internal static void AddToGroup(SortedDictionary<string, Dictionary<string, string>> groups, string basePath, string column, string path)
        {
            if (!groups.ContainsKey(basePath))
            {
                groups[basePath] = new Dictionary<string, string>();
            }
            groups[basePath][column] = path;
        }

        /// <summary>
        /// Builds the shared table from the groups: Directory is the base file's folder relative
        /// to dir ("." for dir itself), File the base file's name. The default file's keys come
        /// first, then keys only the culture files have; a key a file lacks leaves its cell empty.
        /// </summary>
        internal static DataTable Load(string dir, SortedDictionary<string, Dictionary<string, string>> groups, Func<string, Dictionary<string, string>> read)
        {
            var table = new DataTable("Data");
            table.Columns.Add(Enums.DataColumn.Nr, typeof(int));
            table.Columns.Add(Enums.DataColumn.Directory);
            table.Columns.Add(Enums.DataColumn.File);
            table.Columns.Add(Enums.DataColumn.Key);
            table.Columns.Add(Enums.DataColumn.DefaultValue);

            var root = Path.GetFullPath(dir);
            foreach (var group in groups)
            {
                var values = new Dictionary<string, Dictionary<string, string>>();
                values[Enums.DataColumn.DefaultValue] = group.Value.ContainsKey(Enums.DataColumn.DefaultValue) ? read(group.Value[Enums.DataColumn.DefaultValue]) : new Dictionary<string, string>();
                foreach (var culture in group.Value.Where(f => f.Key != Enums.DataColumn.DefaultValue).OrderBy(f => f.Key))
                {
                    values[culture.Key] = read(culture.Value);
                    if (!table.Columns.Contains(culture.Key))
                    {
                        table.Columns.Add(culture.Key);
                    }
                }

                var directory = FileMngr.Instance.RelativeDir(root, FileMngr.Instance.ExtractFileDir(group.Key));
                var file = FileMngr.Instance.ExtractFileName(group.Key);
                foreach (var key in values.SelectMany(v => v.Value.Keys).Distinct())
                {
                    var row = table.NewRow();
                    row[Enums.DataColumn.Nr] = table.Rows.Count + 1;
                    row[Enums.DataColumn.Directory] = directory;
                    row[Enums.DataColumn.File] = file;
                    row[Enums.DataColumn.Key] = key;
                    foreach (var column in values)
                    {
                        string text;
                        if (column.Value.TryGetValue(key, out text))
                        {
                            row[column.Key] = text;
                        }
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        /// <summary>
        /// Writes each group (rows with the same Directory and File) under dir + Directory: one
        /// file for "Default value" and one for each culture column, at the path fileOf(File,
        /// column) gives. An empty cell writes no entry. Throws when a needed column is missing.
        /// </summary>
        internal static void Save(DataTable table, string dir, Func<string, string, string> fileOf, Action<string, List<KeyValuePair<string, string>>> write)
        {
            var columns = new List<string> { Enums.DataColumn.DefaultValue };
            columns.AddRange(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(n => !fixedColumns.Contains(n, StringComparer.OrdinalIgnoreCase)));

            foreach (var group in table.Rows.Cast<DataRow>().GroupBy(r => new { Directory = r[Enums.DataColumn.Directory].ToString(), File = r[Enums.DataColumn.File].ToString() }))
            {
                foreach (var column in columns)
                {
                    var path = Path.Combine(dir, group.Key.Directory, fileOf(group.Key.File, column));
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    write(path, group.Where(r => r[column].ToString().Length > 0)
                        .Select(r => new KeyValuePair<string, string>(r[Enums.DataColumn.Key].ToString(), r[column].ToString())).ToList());
                }
            }
        }

        /// <summary>
        /// "Strings.resx" for the default column, "Strings.de.resx" for the culture "de". The
        /// extension is the format's own, so a table loaded from another format is saved as this one.
        /// </summary>
        internal static string CultureFileName(string file, string column, string extension)
        {
            var name = FileMngr.Instance.ExtractNameFromFilename(file);
            return column == Enums.DataColumn.DefaultValue ? name + extension : name + "." + column + extension;
        }
    }
}
