using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Resources;
using log4net;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    public class ResxMngr : Singleton<ResxMngr>
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Loads every base .resx of the folder (and its sub-folders when recursive) with the
        /// culture files beside it. Returns null on any failure.
        /// </summary>
        public DataTable LoadAllResxData(string dir, bool recursive)
        {
            return Load(dir, recursive, null);
        }

        /// <summary>
        /// Loads one base .resx with the culture files beside it; Directory is ".".
        /// </summary>
        public DataTable LoadResxData(string path)
        {
            return Load(FileMngr.Instance.ExtractFileDir(path), false, path);
        }

        /// <summary>
        /// Writes the base file and one culture file per culture column under dir + Directory;
        /// a file that would hold no entries is not written. Only the table's strings are written.
        /// </summary>
        public bool SaveResxGroup(DataTable table, string dir)
        {
            try
            {
                GroupTable.Save(table, dir, (file, column) => GroupTable.CultureFileName(file, column, ".resx"), (path, entries) =>
                {
                    // Mono's ResXResourceWriter fails on a file with no entries; no file loads
                    // back the same, and an old one would keep entries the table no longer has.
                    if (entries.Count == 0)
                    {
                        File.Delete(path);
                        return;
                    }
                    using (var writer = new ResXResourceWriter(path))
                    {
                        foreach (var entry in entries)
                        {
                            writer.AddResource(entry.Key, entry.Value);
                        }
                    }
                });
                log.InfoFormat("Resx files saved to '{0}'", dir);
                return true;
            }
            catch (Exception e)
            {
                log.Error("Error saving resx files", e);
                return false;
            }
        }

        /// <summary>
        /// Strips a plural marker at the end ("apples[one]" gives "apples"), so that every
        /// quantity of a plural counts as one key. Any other key comes back as it is.
        /// </summary>
        public string GetKey(string key)
        {
            if (key != null && key.EndsWith("]") && key.LastIndexOf('[') > 0)
            {
                return key.Substring(0, key.LastIndexOf('['));
            }
            return key;
        }

        /// <summary>
        /// With a base path only that file's group is kept.
        /// </summary>
        private DataTable Load(string dir, bool recursive, string basePath)
        {
            try
            {
                return GroupTable.LoadFiles(dir, recursive, "*.resx", basePath, path =>
                {
                    var entries = new Dictionary<string, string>();
                    using (var reader = new ResXResourceReader(path))
                    {
                        // Data nodes, so that images and file references are not read at all.
                        reader.UseResXDataNodes = true;
                        foreach (DictionaryEntry entry in reader)
                        {
                            var node = (ResXDataNode)entry.Value;
                            if (node.FileRef == null && node.GetValueTypeName((ITypeResolutionService)null) == typeof(string).AssemblyQualifiedName)
                            {
                                entries[entry.Key.ToString()] = (string)node.GetValue((ITypeResolutionService)null);
                            }
                        }
                    }
                    return entries;
                });
            }
            catch (Exception e)
            {
                log.Error("Error loading resx files", e);
                return null;
            }
        }
    }
}
