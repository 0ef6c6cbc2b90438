using System.Data;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    // PLACEHOLDER: compiles only; replaced by the real manager.
    public class XmlMngr : Singleton<XmlMngr>
    {
        public DataTable ReadXml(string path) { return null; }
        public bool SaveXml(DataTable table, string path) { return false; }
    }
}
