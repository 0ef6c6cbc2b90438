using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using log4net;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    public class ResourceMngr : Singleton<ResourceMngr>
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Loads every base .resources file of the folder (and its sub-folders when recursive)
        /// with the culture files beside it. Returns null on any failure.
        /// </summary>
        public DataTable LoadAllResourceData(string dir, bool recursive)
        {
            return Load(dir, recursive, null);
        }

        /// <summary>
        /// Loads one base .resources file with the culture files beside it; Directory is ".".
        /// </summary>
        public DataTable LoadResourceData(string path)
        {
            return Load(FileMngr.Instance.ExtractFileDir(path), false, path);
        }

        /// <summary>
        /// Writes the base file and one culture file per culture column under dir + Directory.
        /// </summary>
        public bool SaveResourceGroup(DataTable table, string dir)
        {
            try
            {
                GroupTable.Save(table, dir, (file, column) => GroupTable.CultureFileName(file, column, ".resources"), (path, entries) =>
                {
                    using (var writer = new ResourceWriter(path))
                    {
                        foreach (var entry in entries)
                        {
                            writer.AddResource(entry.Key, entry.Value);
                        }
                    }
                });
                log.InfoFormat("Resource files saved to '{0}'", dir);
                return true;
            }
            catch (Exception e)
            {
                log.Error("Error saving resource files", e);
                return false;
            }
        }

        /// <summary>
        /// With a base path only that file's group is kept.
        /// </summary>
        private DataTable Load(string dir, bool recursive, string basePath)
        {
            try
            {
                return GroupTable.LoadFiles(dir, recursive, "*.resources", basePath, path =>
                {
                    var entries = new Dictionary<string, string>();
                    using (var reader = new ResourceReader(path))
                    {
                        // The type is asked first, so that other objects are never deserialized.
                        var entry = reader.GetEnumerator();
                        while (entry.MoveNext())
                        {
                            string type;
                            byte[] data;
                            reader.GetResourceData((string)entry.Key, out type, out data);
                            if (type == "ResourceTypeCode.String")
                            {
                                entries[(string)entry.Key] = (string)entry.Value;
                            }
                        }
                    }
                    return entries;
                });
            }
            catch (Exception e)
            {
                log.Error("Error loading resource files", e);
                return null;
            }
        }
    }
}
