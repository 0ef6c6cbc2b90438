/*
 * Tests the resource managers against real files in a fresh temporary folder for each test
 * instance. The constructor creates dir/in/sub and Dispose deletes the whole tree. Each test
 * writes input files with the framework's resource writers or as raw XML and loads them with a
 * manager singleton. It compares the flattened table from Rows with an expected string, and most
 * tests save to dir/out and reload to check a round trip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;
using Xunit;

namespace QuaneVan.Tests
{
    public class ManagerTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format keeps the folder name unique, so each test class instance works
        /// on its own tree.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "qv-managers-" + Guid.NewGuid().ToString("N"));

        public ManagerTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "in", "sub"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Joins the parts under dir/in; called with no parts, it gives the input folder itself.
        /// </summary>
        private string In(params string[] parts)
        {
            return Path.Combine(new[] { dir, "in" }.Concat(parts).ToArray());
        }

        private static void Write(string path, IResourceWriter writer, params object[] keysAndValues)
        {
            // Disposing the writer is what writes the resource file. Arguments are key and value
            // pairs, and each key must be a string.
            using (writer)
            {
                for (int i = 0; i < keysAndValues.Length; i += 2)
                {
                    writer.AddResource((string)keysAndValues[i], keysAndValues[i + 1]);
                }
            }
        }

        /// <summary>
        /// Strings.resx (with a number and a reference to a missing icon, which are not strings) with
        /// its de and fr-FR files, Form1.Designer.resx, sub/Other.resx.
        /// </summary>
        private void WriteResxGroup()
        {
            // The int under "n" and the file reference under "icon" are not strings, and the load
            // test expects no rows for them.
            Write(In("Strings.resx"), new ResXResourceWriter(In("Strings.resx")), "a", "A", "n", 5, "icon", new ResXFileRef("Missing.ico", "System.Drawing.Icon, System.Drawing"), "b", "B");
            Write(In("Strings.de.resx"), new ResXResourceWriter(In("Strings.de.resx")), "a", "A-de");
            // The fr-FR file holds key c, which the default file lacks; it is expected as a row
            // with an empty default.
            Write(In("Strings.fr-FR.resx"), new ResXResourceWriter(In("Strings.fr-FR.resx")), "b", "B-fr", "c", "C-fr");
            Write(In("Form1.Designer.resx"), new ResXResourceWriter(In("Form1.Designer.resx")), "t", "T");
            Write(In("sub", "Other.resx"), new ResXResourceWriter(In("sub", "Other.resx")), "o", "O");
        }

        private static string Rows(DataTable table)
        {
            // Flattens each row's cells with commas and joins rows with " | ", so an empty cell
            // shows as nothing, for example "4,.,Strings.resx,c,,,C-fr".
            return string.Join(" | ", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void ResxGroupLoadsWithCulturesDottedBaseNamesAndSubFolders()
        {
            WriteResxGroup();
            // Expected order: Form1.Designer.resx first, then Strings.resx with cultures de and
            // fr-FR as columns, then the sub folder's file with Directory ".\sub" (or "./sub").
            var table = ResxMngr.Instance.LoadAllResxData(In(), true);
            var sub = "." + Path.DirectorySeparatorChar + "sub";

            Assert.Equal(new[] { "Nr", "Directory", "File", "Key", "Default value", "de", "fr-FR" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(typeof(int), table.Columns["Nr"].DataType);
            Assert.Equal("1,.,Form1.Designer.resx,t,T,, | 2,.,Strings.resx,a,A,A-de, | 3,.,Strings.resx,b,B,,B-fr | 4,.,Strings.resx,c,,,C-fr | 5," + sub + ",Other.resx,o,O,,", Rows(table));
            // With false the same folder is expected to give one row fewer, 4 instead of 5.
            Assert.Equal(4, ResxMngr.Instance.LoadAllResxData(In(), false).Rows.Count);
            // Loading a single file also picks up its culture files, and Nr starts again at 1.
            Assert.Equal("1,.,Strings.resx,a,A,A-de, | 2,.,Strings.resx,b,B,,B-fr | 3,.,Strings.resx,c,,,C-fr", Rows(ResxMngr.Instance.LoadResxData(In("Strings.resx"))));
        }

        [Fact]
        public void ResxGroupSavesEachFileAndLoadsBackTheSame()
        {
            WriteResxGroup();
            var table = ResxMngr.Instance.LoadAllResxData(In(), true);

            Assert.True(ResxMngr.Instance.SaveResxGroup(table, Path.Combine(dir, "out")));

            Assert.Equal(Rows(table), Rows(ResxMngr.Instance.LoadAllResxData(Path.Combine(dir, "out"), true)));
            // The empty de cell of key b wrote no entry.
            using (var reader = new ResXResourceReader(Path.Combine(dir, "out", "Strings.de.resx")))
            {
                Assert.Equal(new[] { "a" }, reader.Cast<System.Collections.DictionaryEntry>().Select(e => e.Key));
            }
        }

        [Fact]
        public void ResourceGroupLoadsAndSavesBack()
        {
            // The Uri value is not a string, so the expected table has only keys a and b from this
            // file.
            Write(In("Strings.resources"), new ResourceWriter(In("Strings.resources")), "a", "A", "u", new Uri("http://x"), "b", "B");
            Write(In("Strings.de.resources"), new ResourceWriter(In("Strings.de.resources")), "a", "A-de");
            Write(In("sub", "Other.resources"), new ResourceWriter(In("sub", "Other.resources")), "o", "O");

            var table = ResourceMngr.Instance.LoadAllResourceData(In(), true);
            Assert.Equal("1,.,Strings.resources,a,A,A-de | 2,.,Strings.resources,b,B, | 3,." + Path.DirectorySeparatorChar + "sub,Other.resources,o,O,", Rows(table));
            // Loading one file gives only its own two string keys.
            Assert.Equal(2, ResourceMngr.Instance.LoadResourceData(In("Strings.resources")).Rows.Count);

            Assert.True(ResourceMngr.Instance.SaveResourceGroup(table, Path.Combine(dir, "out")));
            Assert.Equal(Rows(table), Rows(ResourceMngr.Instance.LoadAllResourceData(Path.Combine(dir, "out"), true)));
        }

        [Fact]
        public void AndroidGroupLoadsStringsAndPluralsAndSavesTheLayoutBack()
        {
            Directory.CreateDirectory(In("values"));
            Directory.CreateDirectory(In("values-fr-rFR"));
            Directory.CreateDirectory(In("values-land"));
            // The default file has a string and a plural with two quantities; fr-rFR translates
            // only the "other" quantity.
            File.WriteAllText(In("values", "strings.xml"), "<resources><string name=\"hi\">Hi</string><plurals name=\"apples\"><item quantity=\"one\">1 apple</item><item quantity=\"other\">%d apples</item></plurals></resources>");
            File.WriteAllText(In("values-fr-rFR", "strings.xml"), "<resources><plurals name=\"apples\"><item quantity=\"other\">%d pommes</item></plurals></resources>");
            // The values-land folder is a qualifier, not a language, and its text is not expected
            // in the loaded table.
            File.WriteAllText(In("values-land", "strings.xml"), "<resources><string name=\"hi\">Landscape</string></resources>");

            var table = AndroidManager.Instance.LoadAllAndroidTextResourceXml(In(), false);
            // Each plural item becomes its own row, with the key written as name[quantity].
            Assert.Equal("1,.,strings.xml,hi,Hi, | 2,.,strings.xml,apples[one],1 apple, | 3,.,strings.xml,apples[other],%d apples,%d pommes", Rows(table));
            // GetKey strips the [quantity] suffix and leaves a plain key as it is.
            Assert.Equal("apples", ResxMngr.Instance.GetKey("apples[other]"));
            Assert.Equal("hi", ResxMngr.Instance.GetKey("hi"));

            Assert.True(AndroidManager.Instance.SaveAndroidGroup(table, Path.Combine(dir, "out")));
            // Saving rebuilds the folder layout, with a values-fr-rFR folder for the culture
            // column.
            Assert.True(File.Exists(Path.Combine(dir, "out", "values-fr-rFR", "strings.xml")));
            Assert.Equal(Rows(table), Rows(AndroidManager.Instance.LoadAllAndroidTextResourceXml(Path.Combine(dir, "out"), false)));
            // Saved as another format, the files take that format's extension.
            Assert.True(ResxMngr.Instance.SaveResxGroup(table, Path.Combine(dir, "resx")));
            Assert.Equal(Rows(table).Replace("strings.xml", "strings.resx"), Rows(ResxMngr.Instance.LoadAllResxData(Path.Combine(dir, "resx"), false)));
        }

        [Fact]
        public void EmptyFolderGivesAnEmptyTableAndFailuresGiveNullOrFalse()
        {
            // Nothing has been written to sub yet, so all three managers are expected to return an
            // empty table rather than null.
            Assert.Equal(0, ResxMngr.Instance.LoadAllResxData(In("sub"), true).Rows.Count);
            Assert.Equal(0, ResourceMngr.Instance.LoadAllResourceData(In("sub"), true).Rows.Count);
            Assert.Equal(0, AndroidManager.Instance.LoadAllAndroidTextResourceXml(In("sub"), true).Rows.Count);

            File.WriteAllText(In("Broken.resx"), "not xml");
            // One unreadable file makes the whole folder load return null.
            Assert.Null(ResxMngr.Instance.LoadAllResxData(In(), false));
            Assert.Null(XmlMngr.Instance.ReadXml(In("Broken.resx")));
            var noKeys = new DataTable("Data");
            noKeys.Columns.Add("File");
            noKeys.Rows.Add("Strings.resx");
            // A table without a Key column is expected to make the save return false.
            Assert.False(ResxMngr.Instance.SaveResxGroup(noKeys, dir));
        }
    }
}
