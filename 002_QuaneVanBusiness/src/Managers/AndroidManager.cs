using System.Data;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    // PLACEHOLDER: compiles only; replaced by the real manager.
    public class AndroidManager : Singleton<AndroidManager>
    {
        public DataTable LoadAllAndroidTextResourceXml(string dir, bool recursive) { return null; }
        public bool SaveAndroidGroup(DataTable table, string dir) { return false; }
    }
}
