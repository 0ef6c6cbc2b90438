using System.Data;
using QuaneVan.Utils;

namespace QuaneVan.Business.Managers
{
    // PLACEHOLDER: compiles only; replaced by the real manager.
    public class ResourceMngr : Singleton<ResourceMngr>
    {
        public DataTable LoadAllResourceData(string dir, bool recursive) { return null; }
        public DataTable LoadResourceData(string path) { return null; }
        public bool SaveResourceGroup(DataTable table, string dir) { return false; }
    }
}
