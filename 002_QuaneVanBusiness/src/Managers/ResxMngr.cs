using System.Data;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    // PLACEHOLDER: compiles only; replaced by the real manager.
    public class ResxMngr : Singleton<ResxMngr>
    {
        public DataTable LoadAllResxData(string dir, bool recursive) { return null; }
        public DataTable LoadResxData(string path) { return null; }
        public bool SaveResxGroup(DataTable table, string dir) { return false; }
        public string GetKey(string key) { return key; }
    }
}
