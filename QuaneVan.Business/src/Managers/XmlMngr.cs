using System;
using System.Data;
using log4net;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    public class XmlMngr : Singleton<XmlMngr>
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Reads a table written by SaveXml; the schema in the file gives back the columns and
        /// their types. Returns null on any failure.
        /// </summary>
        public DataTable ReadXml(string path)
        {
            try
            {
                var table = new DataTable();
                table.ReadXml(path);
                return table;
            }
            catch (Exception e)
            {
                log.Error("Error loading XML", e);
                return null;
            }
        }

        /// <summary>
        /// Writes the whole table with its schema. The table needs a name (the loaded tables are
        /// called "Data").
        /// </summary>
        public bool SaveXml(DataTable table, string path)
        {
            try
            {
                table.WriteXml(path, XmlWriteMode.WriteSchema);
                log.InfoFormat("XML '{0}' saved", path);
                return true;
            }
            catch (Exception e)
            {
                log.Error("Error saving XML", e);
                return false;
            }
        }
    }
}
