/*
 * A modal WinForms dialog that lists the system's cultures in a grid so the user can pick culture
 * codes to add. On Load, the saved filter choice and the copy option are restored from
 * Settings.Default. On Shown, and on each radio-button change, the grid is rebuilt from
 * CultureInfo.GetCultures, while text typed in the filter box narrows the bound DataView through a
 * LIKE expression. Each reload, filter or selection change refreshes the status count. Select
 * copies the chosen codes and the copy flag into public properties, and any close writes the radio
 * index and checkbox back to Settings.Default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using QuaneVan.Properties;

namespace QuaneVan
{
    /// <summary>
    /// Dialog for choosing culture codes to add. The choices are passed back through
    /// SelectedLanguages and CopyDefaultValues once the user picks Select.
    /// </summary>
    public class FrmSelectLang2Add : Form
    {
        private IContainer components;
        private Label lblBusy;
        private Button btnOk;
        private ToolStripStatusLabel lblNrSelected;
        private StatusStrip statusStripSelectFile;
        private Button btnCancel;
        private DataGridView grdLanguages;
        private TextBox txtNameFilter;
        private CheckBox chkCopyDefault;
        private RadioButton rbAll;
        private RadioButton rbNeutral;
        private RadioButton rbSpecific;
        private GroupBox gbFilters;
        private GroupBox gbOptions;
        private LinkLabel lnkSelectAll;
        private HelpProvider helpProviderLang2Add;

        public FrmSelectLang2Add()
        {
            InitializeComponent();
        }

        #region Private methods

        /// <summary>
        /// Rebuilds the grid from the system cultures of the checked kind, sorted by code. The text
        /// filter set on the previous view is carried over.
        /// </summary>
        private void LoadLanguages()
        {
            Busy = true;

            var dataTable = new DataTable("Data");
            dataTable.Columns.Add("Code");
            dataTable.Columns.Add("Language");

            // Filtrovat jazyky
            IEnumerable<CultureInfo> cultures = null;
            // The three checks rely on exactly one radio button being checked, as LoadForm
            // ensures. If several were checked, the last matching branch would win.
            if (rbAll.Checked)
            {
                cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
            }

            if (rbNeutral.Checked)
            {
                cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
            }

            if (rbSpecific.Checked)
            {
                cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            }

            // Načíst jazyky
            foreach (var culture in cultures)
            {
                // Skips the invariant culture, whose name is empty, so every row has a usable
                // code.
                if (culture.Name.Length > 0)
                {
                    var row = dataTable.NewRow();
                    row["Code"] = culture.Name;
                    row["Language"] = culture.DisplayName;
                    dataTable.Rows.Add(row);
                }
            }

            var dataView = new DataView(dataTable);
            // The filter is read from the view being replaced, so a radio change keeps the typed
            // filter. On the first load the grid has no DataView yet, so the cast yields null and
            // no filter applies.
            dataView.RowFilter = (grdLanguages.DataSource as DataView)?.RowFilter;
            grdLanguages.DataSource = dataView;
            // Sorting through the grid orders the bound view, so "de" comes before "de-AT".
            grdLanguages.Sort(grdLanguages.Columns["Code"], ListSortDirection.Ascending);

            Busy = false;
        }

        private void LoadForm()
        {
            // The default case covers 0 and any unexpected stored value, so exactly one filter
            // button is checked and LoadLanguages always gets a culture list.
            switch (Settings.Default.FrmSelectLang2Add_SelectedRbIndex)
            {
                case 1:
                    rbNeutral.Checked = true;
                    break;
                case 2:
                    rbSpecific.Checked = true;
                    break;
                default:
                    rbAll.Checked = true;
                    break;
            }

            chkCopyDefault.Checked = Settings.Default.FrmSelectLang2Add_CopyDefault;
        }

        private void SaveForm()
        {
            // These indexes must match the ones read in LoadForm. This runs on every close,
            // including Cancel.
            if (rbAll.Checked) { Settings.Default.FrmSelectLang2Add_SelectedRbIndex = 0; }
            if (rbNeutral.Checked) { Settings.Default.FrmSelectLang2Add_SelectedRbIndex = 1; }
            if (rbSpecific.Checked) { Settings.Default.FrmSelectLang2Add_SelectedRbIndex = 2; }
            Settings.Default.FrmSelectLang2Add_CopyDefault = chkCopyDefault.Checked;
        }

        private void UpdateValues()
        {
            // Jazyky
            lblNrSelected.Text = grdLanguages.SelectedRows.Count + "/" + grdLanguages.RowCount + " selected";
        }

        private void Filter()
        {
            // This assumes LoadLanguages has already bound a DataView to the grid.
            var dataView = (DataView)grdLanguages.DataSource;
            if (txtNameFilter.Text.Length > 0)
            {
                // The filter matches the text anywhere in either the code or the display name.
                dataView.RowFilter = string.Format("({0} LIKE '%{2}%') OR ({1} LIKE '%{2}%')", "Code", "Language", EscapeLikeValue(txtNameFilter.Text));
            }
            else
            {
                dataView.RowFilter = string.Empty;
            }

            grdLanguages.DataSource = dataView;
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern: a quote is doubled, and brackets and the
        /// wildcards * and % are wrapped in brackets so they match literally. For example, a'b%
        /// becomes a''b[%].
        /// </summary>
        internal static string EscapeLikeValue(string value)
        {
            // The capacity is only a starting size; escaped characters make the result longer and
            // the builder grows as needed.
            var builder = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    // Doubling the quote keeps it inside the single-quoted literal that Filter
                    // builds around the value.
                    case '\'':
                        builder.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        // A bracketed character is matched literally, so * becomes [*] instead of
                        // acting as a wildcard.
                        builder.Append('[').Append(c).Append(']');
                        break;
                    default:
                        builder.Append(c);
                        break;
                }
            }

            return builder.ToString();
        }

        #endregion

        #region Events

        /// <summary>
        /// Load runs before Shown, so the restored radio state is in place for the first load in
        /// Shown. When the stored index is 1 or 2, checking that button fires the CheckedChanged
        /// handlers here, so the grid is also filled once during Load.
        /// </summary>
        private void FrmSelectLang2Add_Load(object sender, EventArgs e)
        {
            LoadForm();
        }

        /// <summary>
        /// Loading happens on Shown rather than Load, so the dialog is already visible while the
        /// busy label is up.
        /// </summary>
        private void FrmSelectLang2Add_Shown(object sender, EventArgs e)
        {
            LoadLanguages();
            UpdateValues();
        }

        private void grdLanguages_SelectionChanged(object sender, EventArgs e)
        {
            UpdateValues();
        }

        private void txtNameFilter_TextChanged(object sender, EventArgs e)
        {
            Filter();
            UpdateValues();
        }

        /// <summary>
        /// Rows hidden by the filter cannot be selected, so only visible selected rows are
        /// collected.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var codes = new List<string>();
            foreach (DataGridViewRow row in grdLanguages.SelectedRows)
            {
                // The list can be empty if no row is selected.
                codes.Add(row.Cells["Code"].Value.ToString());
            }

            // These are assigned only on Select. After Cancel or Escape they keep their previous
            // values, which are null and false on a new form.
            SelectedLanguages = codes;
            CopyDefaultValues = chkCopyDefault.Checked;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// This also fires for the button being unchecked. Each reload reads whichever button is
        /// checked at that moment.
        /// </summary>
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadLanguages();
            UpdateValues();
        }

        /// <summary>
        /// Same reload as rbAll_CheckedChanged. Switching between two buttons fires both the
        /// uncheck and the check handler, so the grid is rebuilt twice.
        /// </summary>
        private void rbNeutral_CheckedChanged(object sender, EventArgs e)
        {
            LoadLanguages();
            UpdateValues();
        }

        private void rbSpecific_CheckedChanged(object sender, EventArgs e)
        {
            LoadLanguages();
            UpdateValues();
        }

        private void FrmSelectLang2Add_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveForm();
        }

        private void lnkSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // In full-row mode this selects every visible row and raises SelectionChanged, which
            // updates the count label.
            grdLanguages.SelectAll();
        }

        #endregion

        #region Properties

        public DataTable DataSource { get; set; }

        /// <summary>
        /// Označené jazyky ve formuláři
        /// </summary>
        public List<string> SelectedLanguages { get; set; }

        /// <summary>
        /// Má se ve všech nových záznamech kopírovat jazyk z výchozího souboru?
        /// </summary>
        public bool CopyDefaultValues { get; set; }

        /// <summary>
        /// Pokud je true, tak formulář je zaneprázdněn. TRUE = Formulář probíhá načítání dat do tabulky.
        /// </summary>
        public bool Busy
        {
            // The property has only a setter, so callers can show or hide the busy label but
            // cannot read its state.
            set
            {
                if (value)
                {
                    lblBusy.Visible = true;
                    // Forces a repaint so the label shows before the load blocks the UI thread.
                    // Hiding the label needs no forced repaint.
                    Refresh();
                }
                else
                {
                    lblBusy.Visible = false;
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Only the components container is disposed here; the base call disposes the form and the
        /// controls it contains.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their handlers. rbAll starts checked, which LoadForm may
        /// override from settings. btnCancel carries DialogResult.Cancel and is also the form's
        /// CancelButton, so Escape closes the dialog without running btnOk_Click. FormClosing still
        /// saves settings in that case.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmSelectLang2Add));
            lblBusy = new Label();
            btnOk = new Button();
            lblNrSelected = new ToolStripStatusLabel();
            statusStripSelectFile = new StatusStrip();
            btnCancel = new Button();
            grdLanguages = new DataGridView();
            txtNameFilter = new TextBox();
            chkCopyDefault = new CheckBox();
            rbAll = new RadioButton();
            rbNeutral = new RadioButton();
            rbSpecific = new RadioButton();
            gbFilters = new GroupBox();
            gbOptions = new GroupBox();
            lnkSelectAll = new LinkLabel();
            helpProviderLang2Add = new HelpProvider();
            statusStripSelectFile.SuspendLayout();
            ((ISupportInitialize)grdLanguages).BeginInit();
            gbFilters.SuspendLayout();
            gbOptions.SuspendLayout();
            SuspendLayout();
            // 
            // lblBusy
            // 
            lblBusy.Anchor = AnchorStyles.None;
            lblBusy.BorderStyle = BorderStyle.FixedSingle;
            lblBusy.Location = new Point(142, 271);
            lblBusy.Name = "lblBusy";
            lblBusy.Size = new Size(100, 23);
            lblBusy.TabIndex = 17;
            lblBusy.Text = "Please wait...";
            lblBusy.TextAlign = ContentAlignment.MiddleCenter;
            lblBusy.Visible = false;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new Point(216, 516);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "Select";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // lblNrSelected
            // 
            lblNrSelected.Name = "lblNrSelected";
            lblNrSelected.Size = new Size(0, 17);
            // 
            // statusStripSelectFile
            // 
            statusStripSelectFile.Items.AddRange(new ToolStripItem[] { lblNrSelected });
            statusStripSelectFile.Location = new Point(0, 542);
            statusStripSelectFile.Name = "statusStripSelectFile";
            statusStripSelectFile.Size = new Size(384, 22);
            statusStripSelectFile.SizingGrip = false;
            statusStripSelectFile.TabIndex = 16;
            statusStripSelectFile.Text = "statusStrip1";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(297, 516);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // grdLanguages
            // 
            grdLanguages.AllowUserToAddRows = false;
            grdLanguages.AllowUserToDeleteRows = false;
            grdLanguages.AllowUserToResizeRows = false;
            grdLanguages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdLanguages.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grdLanguages.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdLanguages.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdLanguages.Location = new Point(12, 75);
            grdLanguages.Name = "grdLanguages";
            grdLanguages.RowHeadersVisible = false;
            grdLanguages.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdLanguages.Size = new Size(360, 371);
            grdLanguages.TabIndex = 1;
            grdLanguages.SelectionChanged += new EventHandler(grdLanguages_SelectionChanged);
            // 
            // txtNameFilter
            // 
            txtNameFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNameFilter.Location = new Point(6, 38);
            txtNameFilter.Name = "txtNameFilter";
            txtNameFilter.Size = new Size(348, 20);
            txtNameFilter.TabIndex = 0;
            txtNameFilter.TextChanged += new EventHandler(txtNameFilter_TextChanged);
            // 
            // chkCopyDefault
            // 
            chkCopyDefault.AutoSize = true;
            chkCopyDefault.Location = new Point(6, 19);
            chkCopyDefault.Name = "chkCopyDefault";
            chkCopyDefault.Size = new Size(119, 17);
            chkCopyDefault.TabIndex = 2;
            chkCopyDefault.Text = "Copy default values";
            chkCopyDefault.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            rbAll.AutoSize = true;
            rbAll.Checked = true;
            rbAll.Location = new Point(6, 15);
            rbAll.Name = "rbAll";
            rbAll.Size = new Size(76, 17);
            rbAll.TabIndex = 5;
            rbAll.TabStop = true;
            rbAll.Text = "All cultures";
            rbAll.UseVisualStyleBackColor = true;
            rbAll.CheckedChanged += new EventHandler(rbAll_CheckedChanged);
            // 
            // rbNeutral
            // 
            rbNeutral.AutoSize = true;
            rbNeutral.Location = new Point(88, 15);
            rbNeutral.Name = "rbNeutral";
            rbNeutral.Size = new Size(99, 17);
            rbNeutral.TabIndex = 6;
            rbNeutral.Text = "Neutral cultures";
            rbNeutral.UseVisualStyleBackColor = true;
            rbNeutral.CheckedChanged += new EventHandler(rbNeutral_CheckedChanged);
            // 
            // rbSpecific
            // 
            rbSpecific.AutoSize = true;
            rbSpecific.Location = new Point(193, 15);
            rbSpecific.Name = "rbSpecific";
            rbSpecific.Size = new Size(103, 17);
            rbSpecific.TabIndex = 7;
            rbSpecific.Text = "Specific cultures";
            rbSpecific.UseVisualStyleBackColor = true;
            rbSpecific.CheckedChanged += new EventHandler(rbSpecific_CheckedChanged);
            // 
            // gbFilters
            // 
            gbFilters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbFilters.Controls.Add(txtNameFilter);
            gbFilters.Controls.Add(rbSpecific);
            gbFilters.Controls.Add(rbAll);
            gbFilters.Controls.Add(rbNeutral);
            gbFilters.Location = new Point(12, 5);
            gbFilters.Name = "gbFilters";
            gbFilters.Size = new Size(360, 64);
            gbFilters.TabIndex = 22;
            gbFilters.TabStop = false;
            gbFilters.Text = "Filters";
            // 
            // gbOptions
            // 
            gbOptions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbOptions.Controls.Add(chkCopyDefault);
            gbOptions.Location = new Point(12, 465);
            gbOptions.Name = "gbOptions";
            gbOptions.Size = new Size(360, 45);
            gbOptions.TabIndex = 23;
            gbOptions.TabStop = false;
            gbOptions.Text = "Options";
            // 
            // lnkSelectAll
            // 
            lnkSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lnkSelectAll.AutoSize = true;
            lnkSelectAll.Location = new Point(322, 449);
            lnkSelectAll.Name = "lnkSelectAll";
            lnkSelectAll.Size = new Size(50, 13);
            lnkSelectAll.TabIndex = 24;
            lnkSelectAll.TabStop = true;
            lnkSelectAll.Text = "Select all";
            lnkSelectAll.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSelectAll_LinkClicked);
            // 
            // FrmSelectLang2Add
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 564);
            Controls.Add(lnkSelectAll);
            Controls.Add(gbOptions);
            Controls.Add(gbFilters);
            Controls.Add(lblBusy);
            Controls.Add(btnOk);
            Controls.Add(statusStripSelectFile);
            Controls.Add(btnCancel);
            Controls.Add(grdLanguages);
            HelpButton = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(340, 300);
            Name = "FrmSelectLang2Add";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select languages to add";
            Load += new EventHandler(FrmSelectLang2Add_Load);
            Shown += new EventHandler(FrmSelectLang2Add_Shown);
            FormClosing += new FormClosingEventHandler(FrmSelectLang2Add_FormClosing);
            statusStripSelectFile.ResumeLayout(false);
            statusStripSelectFile.PerformLayout();
            ((ISupportInitialize)grdLanguages).EndInit();
            gbFilters.ResumeLayout(false);
            gbFilters.PerformLayout();
            gbOptions.ResumeLayout(false);
            gbOptions.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
