using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using QuaneVan.Utils;
using QuaneVan.Utils.FileData;

namespace QuaneVan
{
    // PLACEHOLDER: compiles only; replaced by the real form.
    public class FrmLoad : Form
    {
        public Enums.LoadModes Mode { get; set; }
        public Enums.Format SelectedFormat { get; set; }
        public ResxGroupData ResxGroupInfo { get; set; }
        public ResxData ResxFileInfo { get; set; }
        public ResourceGroupData ResourceGroupInfo { get; set; }
        public ResourceData ResourceFileInfo { get; set; }
        public CsvData CsvFileInfo { get; set; }
        public XmlData XmlFileInfo { get; set; }
        public AndroidGroupData AndroidGroupInfo { get; set; }
        public BlackberryGroupData BlackberryGroupInfo { get; set; }
    }
}
