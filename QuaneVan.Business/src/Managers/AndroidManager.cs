/*
 * Reads and writes Android string resources through the table GroupTable shares with the resx and
 * .resources managers. Loading lists the values* folders, turns each folder name into a table
 * column, and groups every .xml file of a kept folder under its parent folder plus file name.
 * GroupTable.Load then parses each file into key/value pairs. Saving runs the other way:
 * GroupTable.Save splits rows by Directory and File, FolderFileName picks each target folder, and
 * the write callback rebuilds string and plurals elements. Both public methods log and then return
 * null or false on any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using log4net;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    public class AndroidManager : Singleton<AndroidManager>
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Loads each folder holding values/strings.xml (default) and values-de/strings.xml,
        /// values-fr-rFR/strings.xml (cultures de, fr-FR); other .xml files of these folders load
        /// the same way (one with no strings gives no rows). Other values-* folders (values-land, values-v21) are left out. A plurals entry
        /// gives one key "name[quantity]" per item.
        /// Returns null on any failure.
        /// </summary>
        public DataTable LoadAllAndroidTextResourceXml(string dir, bool recursive)
        {
            try
            {
                var folders = FileMngr.Instance.GetDirectoryList("values*", dir, recursive);
                if (folders == null)
                {
                    return null;
                }

                var groups = new SortedDictionary<string, Dictionary<string, string>>(StringComparer.Ordinal);
                foreach (var folder in folders)
                {
                    var name = FileMngr.Instance.ExtractFileName(folder);
                    // Drops "values-" and turns the Android region marker into a culture code:
                    // "values-fr-rFR" gives "fr-rFR" and then "fr-FR". "values-land" gives "land",
                    // which the culture check below rejects.
                    var column = name == "values" ? Enums.DataColumn.DefaultValue : name.Substring(name.IndexOf('-') + 1).Replace("-r", "-");
                    if (column == Enums.DataColumn.DefaultValue || GroupTable.IsCulture(column))
                    {
                        foreach (var path in FileMngr.Instance.GetFileList("*.xml", folder, false))
                        {
                            // values/strings.xml and values-de/strings.xml both map to the base
                            // path res/strings.xml, so they land in one group with different
                            // columns. GroupTable.Load then gives Directory as the relative parent
                            // of res and File as "strings.xml".
                            GroupTable.AddToGroup(groups, Path.Combine(FileMngr.Instance.ExtractFileDir(folder), FileMngr.Instance.ExtractFileName(path)), column, path);
                        }
                    }
                }

                return GroupTable.Load(dir, groups, path =>
                {
                    var entries = new Dictionary<string, string>();
                    var doc = new XmlDocument();
                    doc.Load(path);
                    // Only direct children of the root are read. A name seen twice keeps its last
                    // text.
                    foreach (XmlElement element in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                    {
                        if (element.Name == "string")
                        {
                            entries[element.GetAttribute("name")] = element.InnerText;
                        }
                        else if (element.Name == "plurals")
                        {
                            foreach (XmlElement item in element.GetElementsByTagName("item"))
                            {
                                // A plurals entry named apples with items one and other gives the
                                // keys "apples[one]" and "apples[other]".
                                entries[element.GetAttribute("name") + "[" + item.GetAttribute("quantity") + "]"] = item.InnerText;
                            }
                        }
                    }
                    return entries;
                });
            }
            catch (Exception e)
            {
                log.Error("Error loading Android files", e);
                return null;
            }
        }

        /// <summary>
        /// Writes dir + Directory + values/strings.xml from Default value and values-de/,
        /// values-fr-rFR/ from the culture columns. Keys "name[quantity]" go back into one plurals
        /// entry per name.
        /// </summary>
        public bool SaveAndroidGroup(DataTable table, string dir)
        {
            try
            {
                GroupTable.Save(table, dir, FolderFileName, (path, entries) =>
                {
                    var doc = new XmlDocument();
                    doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                    var resources = doc.AppendChild(doc.CreateElement("resources"));
                    var plurals = new Dictionary<string, XmlElement>();
                    foreach (var entry in entries)
                    {
                        // GetKey returns a plain key unchanged, so equality marks a string entry.
                        // Any key ending in a bracketed part becomes a plurals item.
                        var key = ResxMngr.Instance.GetKey(entry.Key);
                        XmlElement element;
                        if (key == entry.Key)
                        {
                            element = doc.CreateElement("string");
                            element.SetAttribute("name", key);
                            resources.AppendChild(element);
                        }
                        else
                        {
                            // Keeps one plurals element per name, placed where its first item
                            // appears. Later items of that name join it even when other rows lie
                            // between them.
                            if (!plurals.ContainsKey(key))
                            {
                                plurals[key] = doc.CreateElement("plurals");
                                plurals[key].SetAttribute("name", key);
                                resources.AppendChild(plurals[key]);
                            }
                            element = doc.CreateElement("item");
                            // For "apples[one]", the key length is 6, so the substring starts at 7
                            // with length 11 - 6 - 2 = 3, giving "one".
                            element.SetAttribute("quantity", entry.Key.Substring(key.Length + 1, entry.Key.Length - key.Length - 2));
                            plurals[key].AppendChild(element);
                        }
                        element.InnerText = entry.Value;
                    }
                    doc.Save(path);
                });
                log.InfoFormat("Android files saved to '{0}'", dir);
                return true;
            }
            catch (Exception e)
            {
                log.Error("Error saving Android files", e);
                return false;
            }
        }

        /// <summary>
        /// "values/strings.xml" for the default column, "values-fr-rFR/strings.xml" for "fr-FR";
        /// a table loaded from another format gives "values/Strings.xml" for "Strings.resx".
        /// </summary>
        private static string FolderFileName(string file, string column)
        {
            // Adds the region marker back, so "fr-FR" gives "values-fr-rFR". This mirrors the
            // mapping used when loading.
            var folder = column == Enums.DataColumn.DefaultValue ? "values" : "values-" + column.Replace("-", "-r");
            return Path.Combine(folder, FileMngr.Instance.ExtractNameFromFilename(file) + ".xml");
        }
    }
}
