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
    }
}
