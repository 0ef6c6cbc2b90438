using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using QuaneVan.Utils;
using QuaneVan.Utils.FileData;

namespace QuaneVan
{
    // PLACEHOLDER: compiles only; replaced by the real form.
    public class FrmError : Form
    {
        public string Message { get; set; }
    }
}
