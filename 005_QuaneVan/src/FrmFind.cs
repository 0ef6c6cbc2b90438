using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using QuaneVan.Utils;
using QuaneVan.Utils.FileData;

namespace QuaneVan
{
    // PLACEHOLDER: compiles only; replaced by the real form.
    public class FrmFind : Form
    {
        public List<string> FindStringHistory { get; set; }
        public string FindExpression { get; set; }
        public bool MatchCase { get; set; }
        public bool SearchUp { get; set; }
    }
}
