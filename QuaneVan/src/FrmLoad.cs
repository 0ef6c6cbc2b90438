using System;
using System.IO;
using System.Windows.Forms;
using QuaneVan.Utils;
using QuaneVan.Utils.FileData;

namespace QuaneVan
{
    /// <summary>
    /// Form to select what to load.
    /// </summary>
    public partial class FrmLoad : Form
    {
        /// <summary>
        /// What the loaded data is for. Set before the form is shown; it decides which formats are offered.
        /// </summary>
        public Utils.Enums.LoadModes Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        private Utils.Enums.LoadModes _mode;

        /// <summary>
        /// Selected load format.
        /// </summary>
        public Utils.Enums.Format SelectedFormat
        {
            get { return _selectedFormat; }
            set { _selectedFormat = value; }
        }
        private Utils.Enums.Format _selectedFormat;

        /// <summary>
        /// Retrieve all info form Resx data group.
        /// </summary>
        /// <value>Returns text box content.</value>
        public ResxGroupData ResxGroupInfo
        {
            get
            {
                return new ResxGroupData(txtResxGroupDir.Text, true);
            }
        }

        /// <summary>
        /// Retrieve all info form Resx file.
        /// </summary>
        /// <value>Returns text box content.</value>
        public ResxData ResxFileInfo
        {
            get
            {
                return new ResxData(txtResxFileName.Text);
            }
        }

        /// <summary>
        /// Retrieve all info form Resource data group.
        /// </summary>
        /// <value>Returns text box content.</value>
        public ResourceGroupData ResourceGroupInfo
        {
            get
            {
                return new ResourceGroupData(txtResourceGroupDir.Text, true);
            }
        }

        /// <summary>
        /// Retrieve all info form Resource file.
        /// </summary>
        /// <value>Returns text box content.</value>
        public ResourceData ResourceFileInfo
        {
            get
            {
                return new ResourceData(txtResourceFileName.Text);
            }
        }

        /// <summary>
        /// Retrieve all info form CSV data.
        /// </summary>
        /// <value>Returns CSV file data.</value>
        public CsvData CsvFileInfo
        {
            get
            {
                // Only the path is read: the reader takes headers and separator from schema.ini.
                // The other two are FrmSave's defaults, with headers and the first separator.
                return new CsvData(txtCsvFileName.Text, true, 0);
            }
        }

        /// <summary>
        /// Retrieve all info form XML.
        /// </summary>
        /// <value>Returns XML file data.</value>
        public XmlData XmlFileInfo
        {
            get
            {
                return new XmlData(txtXmlFileName.Text);
            }
        }

        /// <summary>
        /// Retrieves data from Android group form.
        /// </summary>
        /// <value>Android group data.</value>
        public AndroidGroupData AndroidGroupInfo
        {
            get
            {
                return new AndroidGroupData(txtAndroidGroupDir.Text, true);
            }
        }

        /// <summary>
        /// Retrieves data from Blackberry group form.
        /// </summary>
        /// <value>Blackberry group data.</value>
        public BlackberryGroupData BlackberryGroupInfo
        {
            get
            {
                return new BlackberryGroupData(txtBlackberryGroupDir.Text, true);
            }
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmLoad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offers only the formats the caller reads for the current mode.
        /// </summary>
        private void OfferFormats()
        {
            // Additional data is read from Resx group, Resx file, CSV and Xml; a patch also from
            // Resource group and file; Data from every format. Blackberry stays disabled.
            bool isData = this.Mode == Utils.Enums.LoadModes.Data;
            bool isPatch = this.Mode == Utils.Enums.LoadModes.Patch;
            this.rbResourceGroup.Enabled = isData || isPatch;
            this.rbResource.Enabled = isData || isPatch;
            this.rbAndroidGroup.Enabled = isData;

            // A stored choice the mode does not offer falls back to the Resx group.
            if ((this.rbResourceGroup.Checked && !this.rbResourceGroup.Enabled) || (this.rbResource.Checked && !this.rbResource.Enabled)
                || (this.rbAndroidGroup.Checked && !this.rbAndroidGroup.Enabled))
            {
                this.rbResxGroup.Checked = true;
            }
        }

        /// <summary>
        /// This method handles all visualizations and enables/disables logic.
        /// </summary>
        private void Enablings()
        {
            // Only the group for the checked button is editable.
            this.gbResxGroup.Enabled = this.rbResxGroup.Checked;
            this.gbResx.Enabled = this.rbResx.Checked;
            this.gbResourceGroup.Enabled = this.rbResourceGroup.Checked;
            this.gbResource.Enabled = this.rbResource.Checked;
            this.gbCsv.Enabled = this.rbCsv.Checked;
            this.gbXml.Enabled = this.rbXml.Checked;
            this.gbAndroidGroup.Enabled = this.rbAndroidGroup.Checked;
            this.gbBlackberryGroup.Enabled = this.rbBlackberryGroup.Checked;
        }

        /// <summary>
        /// Load saved setting form form.
        /// </summary>
        private void LoadForm()
        {
            this.txtResxGroupDir.Text = Properties.Settings.Default.FrmLoad_ResxGroupDir;
            this.txtResxFileName.Text = Properties.Settings.Default.FrmLoad_ResxPath;
            this.txtResourceGroupDir.Text = Properties.Settings.Default.FrmLoad_ResourceGroupDir;
            this.txtResourceFileName.Text = Properties.Settings.Default.FrmLoad_ResourcePath;
            this.txtCsvFileName.Text = Properties.Settings.Default.FrmLoad_CsvPath;
            this.txtXmlFileName.Text = Properties.Settings.Default.FrmLoad_XmlPath;
            this.txtAndroidGroupDir.Text = Properties.Settings.Default.FrmLoad_AndroidGroupDir;
            this.txtBlackberryGroupDir.Text = Properties.Settings.Default.FrmLoad_BlackberryGroupDir;

            // The numbers 0 to 6 must stay in step with SaveForm. Any other value selects the Resx group.
            switch (Properties.Settings.Default.FrmLoad_RbIndex)
            {
                default:
                case 0:
                    this.rbResxGroup.Checked = true;
                    break;
                case 1:
                    this.rbResx.Checked = true;
                    break;
                case 2:
                    this.rbResourceGroup.Checked = true;
                    break;
                case 3:
                    this.rbResource.Checked = true;
                    break;
                case 4:
                    this.rbCsv.Checked = true;
                    break;
                case 5:
                    this.rbXml.Checked = true;
                    break;
                case 6:
                    this.rbAndroidGroup.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Save settings from form.
        /// </summary>
        private void SaveForm()
        {
            Properties.Settings.Default.FrmLoad_ResxGroupDir = this.txtResxGroupDir.Text;
            Properties.Settings.Default.FrmLoad_ResxPath = this.txtResxFileName.Text;
            Properties.Settings.Default.FrmLoad_ResourceGroupDir = this.txtResourceGroupDir.Text;
            Properties.Settings.Default.FrmLoad_ResourcePath = this.txtResourceFileName.Text;
            Properties.Settings.Default.FrmLoad_CsvPath = this.txtCsvFileName.Text;
            Properties.Settings.Default.FrmLoad_XmlPath = this.txtXmlFileName.Text;
            Properties.Settings.Default.FrmLoad_AndroidGroupDir = this.txtAndroidGroupDir.Text;
            Properties.Settings.Default.FrmLoad_BlackberryGroupDir = this.txtBlackberryGroupDir.Text;

            if (this.rbResxGroup.Checked)
            {
                Properties.Settings.Default.FrmLoad_RbIndex = 0;
            }

            if (this.rbResx.Checked)
            {
                Properties.Settings.Default.FrmLoad_RbIndex = 1;
            }

            if (this.rbResourceGroup.Checked)
            {
                Properties.Settings.Default.FrmLoad_RbIndex = 2;
            }

            if (this.rbResource.Checked)
            {
                Properties.Settings.Default.FrmLoad_RbIndex = 3;
            }

            if (this.rbCsv.Checked)
            {
                Properties.Settings.Default.FrmLoad_RbIndex = 4;
            }

            if (this.rbXml.Checked)
            {
                Properties.Settings.Default.FrmLoad_RbIndex = 5;
            }

            if (this.rbAndroidGroup.Checked)
            {
                Properties.Settings.Default.FrmLoad_RbIndex = 6;
            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Marks the box when it is empty.
        /// </summary>
        /// <param name="box">The checked format's path box.</param>
        /// <returns>True when the box holds a path.</returns>
        private bool CheckPath(TextBox box)
        {
            if (box.Text.Length == 0)
            {
                this.errorProviderLoad.SetError(box, "Path cannot be empty.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows a folder browser dialog for a group's box.
        /// </summary>
        /// <param name="box">The box to fill.</param>
        private void BrowseFolder(TextBox box)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = box.Text;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                box.Text = dlg.SelectedPath;
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Shows an open file dialog for a file's box.
        /// </summary>
        /// <param name="box">The box to fill.</param>
        /// <param name="filter">The dialog's file filter.</param>
        private void BrowseFile(TextBox box, string filter)
        {
            var dlg = new OpenFileDialog();
            dlg.Filter = filter;
            dlg.FilterIndex = 0;

            if (box.Text.Length > 0)
            {
                FileInfo id = new FileInfo(box.Text);
                dlg.InitialDirectory = id.DirectoryName;
            }

            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                box.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        #region Events

        /// <summary>
        /// Load current settings into form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmLoad_Load(object sender, EventArgs e)
        {
            this.LoadForm();
            this.OfferFormats();
            this.Enablings();
        }

        /// <summary>
        /// Save settings when the form is closed with OK.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void FrmLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                this.SaveForm();
            }
        }

        /// <summary>
        /// Validate before closing this form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            bool isValid = true;
            this.errorProviderLoad.Clear();

            if (this.rbResxGroup.Checked)
            {
                isValid = this.CheckPath(this.txtResxGroupDir);
                this.SelectedFormat = Utils.Enums.Format.ResxGroup;
            }

            if (this.rbResx.Checked)
            {
                isValid = this.CheckPath(this.txtResxFileName);
                this.SelectedFormat = Utils.Enums.Format.Resx;
            }

            if (this.rbResourceGroup.Checked)
            {
                isValid = this.CheckPath(this.txtResourceGroupDir);
                this.SelectedFormat = Utils.Enums.Format.ResourceGroup;
            }

            if (this.rbResource.Checked)
            {
                isValid = this.CheckPath(this.txtResourceFileName);
                this.SelectedFormat = Utils.Enums.Format.Resource;
            }

            if (this.rbCsv.Checked)
            {
                isValid = this.CheckPath(this.txtCsvFileName);
                this.SelectedFormat = Utils.Enums.Format.Csv;
            }

            if (this.rbXml.Checked)
            {
                isValid = this.CheckPath(this.txtXmlFileName);
                this.SelectedFormat = Utils.Enums.Format.Xml;
            }

            if (this.rbAndroidGroup.Checked)
            {
                isValid = this.CheckPath(this.txtAndroidGroupDir);
                this.SelectedFormat = Utils.Enums.Format.AndroidGroup;
            }

            if (this.rbBlackberryGroup.Checked)
            {
                isValid = this.CheckPath(this.txtBlackberryGroupDir);
                this.SelectedFormat = Utils.Enums.Format.BlackberryGroup;
            }

            // The form stays open showing the error mark until the checked format's path is filled.
            if (isValid)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadResxGroupDir_Click(object sender, EventArgs e)
        {
            this.BrowseFolder(this.txtResxGroupDir);
        }

        /// <summary>
        /// Show open file dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnResxFileName_Click(object sender, EventArgs e)
        {
            this.BrowseFile(this.txtResxFileName, "Resx files (*.resx)|*.resx|All files (*.*)|*.*");
        }

        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadResourceGroupDir_Click(object sender, EventArgs e)
        {
            this.BrowseFolder(this.txtResourceGroupDir);
        }

        /// <summary>
        /// Show open file dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnResourceFileName_Click(object sender, EventArgs e)
        {
            this.BrowseFile(this.txtResourceFileName, "Resource files (*.resources)|*.resources|All files (*.*)|*.*");
        }

        /// <summary>
        /// Show open file dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnCsvFilename_Click(object sender, EventArgs e)
        {
            this.BrowseFile(this.txtCsvFileName, "Comma Separated Values (*.csv)|*.csv|All files (*.*)|*.*");
        }

        /// <summary>
        /// Show open file dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnXml_Click(object sender, EventArgs e)
        {
            this.BrowseFile(this.txtXmlFileName, "Xml files (*.xml)|*.xml|All files (*.*)|*.*");
        }

        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadAndroidGroupDir_Click(object sender, EventArgs e)
        {
            this.BrowseFolder(this.txtAndroidGroupDir);
        }

        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadBlackberryGroupDir_Click(object sender, EventArgs e)
        {
            this.BrowseFolder(this.txtBlackberryGroupDir);
        }

        /// <summary>
        /// Enable some controls.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void DatatypeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.Enablings();
        }

        #endregion
    }
}
