/*
 * Gathers a save target from the user: one of six output formats, picked with radio buttons, plus
 * the folder or file path that goes with it. Every radio button feeds Enablings, which leaves only
 * the group box of the checked format usable. On load the separator list is built, the last used
 * values are restored from application settings and the boxes are synced. Pressing Save validates
 * the active format, records it in SelectedFormat and closes with OK, and the closing handler then
 * writes the settings back. The caller reads SelectedFormat and the matching data property once
 * the dialog has returned OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuaneVan.Utils;
using QuaneVan.Utils.FileData;

namespace QuaneVan
{
    /// <summary>
    /// Form to select where to save.
    /// </summary>
    public partial class FrmSave : Form
    {
        /// <summary>
        /// Selected save format.
        /// </summary>
        public Utils.Enums.Format SelectedFormat
        {
            get { return _selectedFormat; }
            set { _selectedFormat = value; }
        }
        /// <summary>
        /// Written only by btnSave_Click, so before a Save click it holds the enum's default value.
        /// The format for the checked radio is assigned even when its path fails validation, though
        /// the form then stays open.
        /// </summary>
        private Utils.Enums.Format _selectedFormat;

        /// <summary>
        /// Retrieve all info form Resx data group.
        /// </summary>
        /// <value>Returns text box content.</value>
        public ResxGroupData ResxGroupInfo
        {
            get
            {
                // Each read builds a new object from the text box as it is at that moment. Read it
                // after an OK result to get the path btnSave_Click checked. The same holds for the
                // other data properties below.
                return new ResxGroupData(txtResxGroupDir.Text, true);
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
        /// Retrieve all info form CSV data.
        /// </summary>
        /// <value>Returns CSV file data.</value>
        public CsvData CsvFileData
        {
            get
            {
                // Passes the separator's position in the combo rather than its text. SelectedIndex
                // is -1 when no item is selected.
                return new CsvData(txtCsvFileName.Text, chkCsvHeaders.Checked, comboSeparator.SelectedIndex);
            }
        }

        /// <summary>
        /// Retrieve all info form XML.
        /// </summary>
        /// <value>Returns XML file data.</value>
        public XmlData XmlFileData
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
                // The Blackberry radio is disabled in the designer, but this path is still
                // restored and saved like the others.
                return new BlackberryGroupData(txtBlackberryGroupDir.Text, true);
            }
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FrmSave()
        {
            // Builds the controls and hooks Load and FormClosing. Settings are not read here but
            // in FrmSave_Load, so the boxes are empty until the form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// This method handles all visualizations and enables/disables logic.
        /// </summary>
        private void Enablings()
        {
            // All six boxes are disabled first, then the one for the checked radio is enabled
            // again. Every radio button sits directly on the form, so WinForms keeps at most one
            // checked and at most one group is usable. If none is checked, all stay disabled.
            this.gbResx.Enabled = false;
            this.gbResourceGroup.Enabled = false;
            this.gbCsv.Enabled = false;
            this.gbXml.Enabled = false;
            this.gbAndroidGroup.Enabled = false;
            this.gbBlackberryGroup.Enabled = false;

            if (this.rbResxGroup.Checked)
            {
                this.gbResx.Enabled = true;
            }

            if (this.rbResourceGroup.Checked)
            {
                this.gbResourceGroup.Enabled = true;
            }

            if (this.rbCsv.Checked)
            {
                this.gbCsv.Enabled = true;
            }

            if (this.rbXml.Checked)
            {
                this.gbXml.Enabled = true;
            }

            if (this.rbAndroidGroup.Checked)
            {
                this.gbAndroidGroup.Enabled = true;
            }

            if (this.rbBlackberryGroup.Checked)
            {
                this.gbBlackberryGroup.Enabled = true;
            }
        }

        /// <summary>
        /// Load saved setting form form.
        /// </summary>
        private void LoadForm()
        {
            // Every path and option is restored, not just the active format's, so switching radio
            // buttons shows the last values used for each format.
            this.txtResxGroupDir.Text = Properties.Settings.Default.FrmSave_ResxGroupDir;
            this.txtResourceGroupDir.Text = Properties.Settings.Default.FrmSave_ResourceGroupDir;
            this.txtCsvFileName.Text = Properties.Settings.Default.FrmSave_CsvPath;
            // The stored value is a position in the list built by FillSeparatorsCombo, so
            // reordering CsvSeparatorLabels changes what an already saved index means.
            this.comboSeparator.SelectedIndex = Properties.Settings.Default.FrmSave_CvsSeparatorIndex;
            this.chkCsvHeaders.Checked = Properties.Settings.Default.FrmSave_CvsHeader;
            this.txtXmlFileName.Text = Properties.Settings.Default.FrmSave_XmlPath;
            this.txtAndroidGroupDir.Text = Properties.Settings.Default.FrmSave_AndroidGroupDir;
            this.txtBlackberryGroupDir.Text = Properties.Settings.Default.FrmSave_BlackberryGroupDir;

            // Maps the stored index to a radio: 0 Resx, 1 Resource, 2 CSV, 3 XML, 4 Android, 5
            // Blackberry. Any other value, such as 7 or -1, falls through default to Resx. Setting
            // Checked raises CheckedChanged, which runs Enablings.
            switch (Properties.Settings.Default.FrmSave_RbIndex)
            {
                default:
                case 0:
                    this.rbResxGroup.Checked = true;
                    break;
                case 1:
                    this.rbResourceGroup.Checked = true;
                    break;
                case 2:
                    this.rbCsv.Checked = true;
                    break;
                case 3:
                    this.rbXml.Checked = true;
                    break;
                case 4:
                    this.rbAndroidGroup.Checked = true;
                    break;
                case 5:
                    this.rbBlackberryGroup.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Save settings from form.
        /// </summary>
        private void SaveForm()
        {
            // Every field is written back, including those of formats not selected, so their
            // values are still there the next time the dialog opens.
            Properties.Settings.Default.FrmSave_ResxGroupDir = this.txtResxGroupDir.Text;
            Properties.Settings.Default.FrmSave_ResourceGroupDir = this.txtResourceGroupDir.Text;
            Properties.Settings.Default.FrmSave_CsvPath = this.txtCsvFileName.Text;
            Properties.Settings.Default.FrmSave_CvsSeparatorIndex = this.comboSeparator.SelectedIndex;
            Properties.Settings.Default.FrmSave_CvsHeader = this.chkCsvHeaders.Checked;
            Properties.Settings.Default.FrmSave_XmlPath = this.txtXmlFileName.Text;
            Properties.Settings.Default.FrmSave_AndroidGroupDir = this.txtAndroidGroupDir.Text;
            Properties.Settings.Default.FrmSave_BlackberryGroupDir = this.txtBlackberryGroupDir.Text;

            // These indexes must match the cases in LoadForm. The radio grouping means at most one
            // of these blocks runs. If none is checked, the index stored earlier is kept.
            if (this.rbResxGroup.Checked)
            {
                Properties.Settings.Default.FrmSave_RbIndex = 0;
            }

            if (this.rbResourceGroup.Checked)
            {
                Properties.Settings.Default.FrmSave_RbIndex = 1;
            }

            if (this.rbCsv.Checked)
            {
                Properties.Settings.Default.FrmSave_RbIndex = 2;
            }

            if (this.rbXml.Checked)
            {
                Properties.Settings.Default.FrmSave_RbIndex = 3;
            }

            if (this.rbAndroidGroup.Checked)
            {
                Properties.Settings.Default.FrmSave_RbIndex = 4;
            }

            if (this.rbBlackberryGroup.Checked)
            {
                Properties.Settings.Default.FrmSave_RbIndex = 5;
            }

            // Persists the settings; without this call the assignments above would only last for
            // the current run.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Fill separators combo.
        /// </summary>
        private void FillSeparatorsCombo()
        {
            // Clearing first means the items come only from CsvSeparatorLabels, not from the
            // designer, and a second call does not add them twice.
            this.comboSeparator.Items.Clear();

            // Items are added in the enumeration order of CsvSeparatorLabels. That order defines
            // both the index stored in settings and the index passed to CsvData.
            foreach (string separatorLabel in Utils.Enums.CsvSeparatorLabels)
            {
                this.comboSeparator.Items.Add(separatorLabel);
            }
        }

        #region Events

        /// <summary>
        /// Load current settings into form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void FrmSave_Load(object sender, EventArgs e)
        {
            // The combo must be filled before LoadForm sets its SelectedIndex, because a stored
            // index beyond the item count would throw. Enablings runs last so the group boxes
            // match the restored radio.
            this.FillSeparatorsCombo();
            this.LoadForm();
            this.Enablings();
        }

        /// <summary>
        /// Save settings when the form is closed with OK.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void FrmSave_FormClosing(object sender, FormClosingEventArgs e)
        {
            // btnSave_Click sets DialogResult to OK only after validation passes, so settings are
            // stored only for an accepted save. Closing through Cancel or Escape, which maps to
            // CancelButton, leaves them untouched.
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
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save is also the form's AcceptButton, so pressing Enter reaches this handler too.
            // Errors on all six boxes are cleared first, so an icon left from an earlier attempt
            // with another format does not linger.
            bool isValid = true;
            this.errorProviderSave.SetError(this.txtResxGroupDir, string.Empty);
            this.errorProviderSave.SetError(this.txtResourceGroupDir, string.Empty);
            this.errorProviderSave.SetError(this.txtXmlFileName, string.Empty);
            this.errorProviderSave.SetError(this.txtCsvFileName, string.Empty);
            this.errorProviderSave.SetError(this.txtAndroidGroupDir, string.Empty);
            this.errorProviderSave.SetError(this.txtBlackberryGroupDir, string.Empty);

            // Only the branch for the checked radio does any work. An empty path marks its box and
            // blocks closing. A path made only of spaces passes, since only Length is tested.
            if (this.rbResxGroup.Checked)
            {
                if (this.txtResxGroupDir.Text.Length == 0)
                {
                    this.errorProviderSave.SetError(this.txtResxGroupDir, "Path cannot be empty.");
                    isValid = false;
                }
                else
                {
                    this.errorProviderSave.SetError(this.txtResxGroupDir, string.Empty);
                }

                this.SelectedFormat = Utils.Enums.Format.ResxGroup;
            }

            if (this.rbResourceGroup.Checked)
            {
                if (this.txtResourceGroupDir.Text.Length == 0)
                {
                    this.errorProviderSave.SetError(this.txtResourceGroupDir, "Path cannot be empty.");
                    isValid = false;
                }
                else
                {
                    this.errorProviderSave.SetError(this.txtResourceGroupDir, string.Empty);
                }

                this.SelectedFormat = Utils.Enums.Format.ResourceGroup;
            }

            if (this.rbCsv.Checked)
            {
                if (this.txtCsvFileName.Text.Length == 0)
                {
                    this.errorProviderSave.SetError(this.txtCsvFileName, "Path cannot be empty.");
                    isValid = false;
                }
                else
                {
                    this.errorProviderSave.SetError(this.txtCsvFileName, string.Empty);
                    // The overwrite question is asked here because the file dialogs are opened
                    // with OverwritePrompt off. Any answer but Yes returns at once: focus moves to
                    // the path box and the form stays open.
                    FileInfo csvId = new FileInfo(this.txtCsvFileName.Text);

                    if (csvId.Exists && MessageBox.Show(this, string.Format("File '{0}' already exists. Override?", this.txtCsvFileName.Text), QuaneVan.Properties.Settings.Default.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        this.txtCsvFileName.Focus();
                        return;
                    }
                }

                this.SelectedFormat = Utils.Enums.Format.Csv;
            }

            if (this.rbXml.Checked)
            {
                if (this.txtXmlFileName.Text.Length == 0)
                {
                    this.errorProviderSave.SetError(this.txtXmlFileName, "Path cannot be empty.");
                    isValid = false;
                }
                else
                {
                    this.errorProviderSave.SetError(this.txtXmlFileName, string.Empty);
                    FileInfo xmlId = new FileInfo(this.txtXmlFileName.Text);

                    // Same confirmation as the CSV branch, for the XML path.
                    if (xmlId.Exists && MessageBox.Show(this, string.Format("File '{0}' already exists. Override?", this.txtXmlFileName.Text), QuaneVan.Properties.Settings.Default.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        this.txtXmlFileName.Focus();
                        return;
                    }
                }

                this.SelectedFormat = Utils.Enums.Format.Xml;
            }
            if (this.rbAndroidGroup.Checked)
            {
                if (this.txtAndroidGroupDir.Text.Length == 0)
                {
                    this.errorProviderSave.SetError(this.txtAndroidGroupDir, "Path cannot be empty.");
                    isValid = false;
                }
                else
                {
                    this.errorProviderSave.SetError(this.txtAndroidGroupDir, string.Empty);
                }

                this.SelectedFormat = Utils.Enums.Format.AndroidGroup;
            }
            if (this.rbBlackberryGroup.Checked)
            {
                if (this.txtBlackberryGroupDir.Text.Length == 0)
                {
                    this.errorProviderSave.SetError(this.txtBlackberryGroupDir, "Path cannot be empty.");
                    isValid = false;
                }
                else
                {
                    this.errorProviderSave.SetError(this.txtBlackberryGroupDir, string.Empty);
                }

                this.SelectedFormat = Utils.Enums.Format.BlackberryGroup;
            }

            // Closing with OK is what lets FrmSave_FormClosing persist the settings. An invalid
            // path leaves the form open with its error icon showing.
            if (isValid)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Show save file dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnCsvFilename_Click(object sender, EventArgs e)
        {
            var dlg = new SaveFileDialog();
            // The dialog only proposes a path. Whether the file exists is checked, and an
            // overwrite confirmed, later in btnSave_Click.
            dlg.Filter = "Comma Separated Values (*.csv)|*.csv|All files (*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.OverwritePrompt = false;

            if (this.txtCsvFileName.Text.Length > 0)
            {
                // When the box already holds a path, the dialog opens in that file's folder.
                FileInfo id = new FileInfo(this.txtCsvFileName.Text);
                dlg.InitialDirectory = id.DirectoryName;
            }

            // Puts the process's current directory back after the dialog closes.
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The box changes only on OK, so cancelling keeps the previous path.
                this.txtCsvFileName.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadResxGroupDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Seeds the dialog with the current box text. The dialog result is not checked: the
            // box is set from SelectedPath whatever the user chooses, and SelectedPath starts as
            // the box's own text.
            dlg.SelectedPath = this.txtResxGroupDir.Text;
            dlg.ShowDialog();
            this.txtResxGroupDir.Text = dlg.SelectedPath;
            dlg.Dispose();
        }

        /// <summary>
        /// Show Select file dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnXml_Click(object sender, EventArgs e)
        {
            // Mirrors btnCsvFilename_Click for the XML path: no overwrite prompt, folder taken
            // from the current path, and the box updated only on OK.
            var dlg = new SaveFileDialog();
            dlg.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.OverwritePrompt = false;

            if (this.txtXmlFileName.Text.Length > 0)
            {
                FileInfo id = new FileInfo(this.txtXmlFileName.Text);
                dlg.InitialDirectory = id.DirectoryName;
            }

            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtXmlFileName.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadResourceGroupDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Same seed-and-copy-back steps as btnLoadResxGroupDir_Click, for the resource group
            // folder.
            dlg.SelectedPath = this.txtResourceGroupDir.Text;
            dlg.ShowDialog();
            this.txtResourceGroupDir.Text = dlg.SelectedPath;
            dlg.Dispose();
        }
        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadAndroidGroupDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Same seed-and-copy-back steps, for the Android group folder.
            dlg.SelectedPath = this.txtAndroidGroupDir.Text;
            dlg.ShowDialog();
            this.txtAndroidGroupDir.Text = dlg.SelectedPath;
            dlg.Dispose();
        }
        /// <summary>
        /// Show folder brower dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnLoadBlackberryGroupDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Same seed-and-copy-back steps, for the Blackberry group folder.
            dlg.SelectedPath = this.txtBlackberryGroupDir.Text;
            dlg.ShowDialog();
            this.txtBlackberryGroupDir.Text = dlg.SelectedPath;
            dlg.Dispose();
        }

        /// <summary>
        /// Enable some controls.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void DatatypeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // All six radio buttons share this handler. It fires both for the button being
            // unchecked and for the one being checked. Enablings recomputes every box each time,
            // so the order of those two events does not matter.
            this.Enablings();
        }

        #endregion
    }
}
