namespace QuaneVan
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.grdResx = new System.Windows.Forms.DataGridView();
            this.contextMenuStripGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToIgnoreListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAdditionalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadPatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.resetSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findPreviousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.filtersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableFiltersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autosizeColumnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorColumnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wrapTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeEmptyRowsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeKeysMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.copyDefaultValueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addLanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeLanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.pluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginPlaceholderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeSerialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseAnotherLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.lblNrRows = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressbar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tsbLoad = new System.Windows.Forms.ToolStripButton();
            this.tsbLoadAdditional = new System.Windows.Forms.ToolStripButton();
            this.tsbLoadPatch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFind = new System.Windows.Forms.ToolStripButton();
            this.tsbFindPrev = new System.Windows.Forms.ToolStripButton();
            this.tsbFindNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltersEnabled = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRemoveEmptyRows = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveFiles = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveKeys = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddLanguage = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveLanguageColumn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClearAllData = new System.Windows.Forms.ToolStripButton();
            this.bgWorkerMain = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.grdResx)).BeginInit();
            this.contextMenuStripGrid.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdResx
            // 
            this.grdResx.AllowDrop = true;
            this.grdResx.AllowUserToOrderColumns = true;
            this.grdResx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResx.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdResx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdResx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdResx.ContextMenuStrip = this.contextMenuStripGrid;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdResx.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdResx.Location = new System.Drawing.Point(0, 52);
            this.grdResx.Name = "grdResx";
            this.grdResx.RowHeadersWidth = 35;
            this.grdResx.Size = new System.Drawing.Size(768, 360);
            this.grdResx.TabIndex = 0;
            this.grdResx.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdResx_CellEndEdit);
            this.grdResx.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridResx_ColumnAdded);
            this.grdResx.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridResx_RowsAdded);
            this.grdResx.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridResx_RowsRemoved);
            this.grdResx.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdResx_DataError);
            this.grdResx.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridResx_UserAddedRow);
            this.grdResx.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridResx_UserDeletedRow);
            this.grdResx.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdResx_DragDrop);
            this.grdResx.DragEnter += new System.Windows.Forms.DragEventHandler(this.grdResx_DragEnter);
            this.grdResx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdResx_KeyDown);
            // 
            // contextMenuStripGrid
            // 
            this.contextMenuStripGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToIgnoreListToolStripMenuItem});
            this.contextMenuStripGrid.Name = "contextMenuStripGrid";
            this.contextMenuStripGrid.Size = new System.Drawing.Size(175, 48);
            this.contextMenuStripGrid.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripGrid_Opening);
            // 
            // addToIgnoreListToolStripMenuItem
            // 
            this.addToIgnoreListToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.FunnelAdd;
            this.addToIgnoreListToolStripMenuItem.Name = "addToIgnoreListToolStripMenuItem";
            this.addToIgnoreListToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.addToIgnoreListToolStripMenuItem.Text = "Add to ignore list...";
            this.addToIgnoreListToolStripMenuItem.Click += new System.EventHandler(this.addToIgnoreListToolStripMenuItem_Click);
            // 
            // menuMain
            // 
            this.menuMain.AllowItemReorder = true;
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.editToolStripMenuItem,
            this.viewMenuItem,
            this.dataMenuItem,
            this.helpMenuItem});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(768, 24);
            this.menuMain.TabIndex = 2;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadMenuItem,
            this.loadAdditionalMenuItem,
            this.loadPatchToolStripMenuItem,
            this.toolStripSeparator5,
            this.saveMenuItem,
            this.saveAsMenuItem,
            this.toolStripSeparator4,
            this.resetSettingsMenuItem,
            this.toolStripSeparator2,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileMenuItem.Text = "&File";
            // 
            // loadMenuItem
            // 
            this.loadMenuItem.Image = global::QuaneVan.Properties.Resources.Load;
            this.loadMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.loadMenuItem.Name = "loadMenuItem";
            this.loadMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.loadMenuItem.Size = new System.Drawing.Size(237, 22);
            this.loadMenuItem.Text = "&Load...";
            this.loadMenuItem.Click += new System.EventHandler(this.loadMenuItem_Click);
            // 
            // loadAdditionalMenuItem
            // 
            this.loadAdditionalMenuItem.Image = global::QuaneVan.Properties.Resources.LoadAdditional;
            this.loadAdditionalMenuItem.Name = "loadAdditionalMenuItem";
            this.loadAdditionalMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.L)));
            this.loadAdditionalMenuItem.Size = new System.Drawing.Size(237, 22);
            this.loadAdditionalMenuItem.Text = "Load a&dditional...";
            this.loadAdditionalMenuItem.Click += new System.EventHandler(this.loadAdditionalMenuItem_Click);
            // 
            // loadPatchToolStripMenuItem
            // 
            this.loadPatchToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.LoadPatch;
            this.loadPatchToolStripMenuItem.Name = "loadPatchToolStripMenuItem";
            this.loadPatchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.L)));
            this.loadPatchToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.loadPatchToolStripMenuItem.Text = "Load &patch...";
            this.loadPatchToolStripMenuItem.Click += new System.EventHandler(this.loadPatchToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(234, 6);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Image = global::QuaneVan.Properties.Resources.Save;
            this.saveMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveMenuItem.Size = new System.Drawing.Size(237, 22);
            this.saveMenuItem.Text = "&Save";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Image = global::QuaneVan.Properties.Resources.SaveAs;
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.S)));
            this.saveAsMenuItem.Size = new System.Drawing.Size(237, 22);
            this.saveAsMenuItem.Text = "Save &As...";
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(234, 6);
            // 
            // resetSettingsMenuItem
            // 
            this.resetSettingsMenuItem.Name = "resetSettingsMenuItem";
            this.resetSettingsMenuItem.Size = new System.Drawing.Size(237, 22);
            this.resetSettingsMenuItem.Text = "&Reset settings";
            this.resetSettingsMenuItem.Click += new System.EventHandler(this.resetSettingsMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(234, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(237, 22);
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.toolStripSeparator12,
            this.findToolStripMenuItem,
            this.findPreviousToolStripMenuItem,
            this.findNextToolStripMenuItem,
            this.replaceToolStripMenuItem,
            this.toolStripSeparator17,
            this.filtersToolStripMenuItem,
            this.enableFiltersToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.Undo;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(193, 6);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.Find;
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.findToolStripMenuItem.Text = "&Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // findPreviousToolStripMenuItem
            // 
            this.findPreviousToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.FindPrev;
            this.findPreviousToolStripMenuItem.Name = "findPreviousToolStripMenuItem";
            this.findPreviousToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3)));
            this.findPreviousToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.findPreviousToolStripMenuItem.Text = "Find &previous";
            this.findPreviousToolStripMenuItem.Click += new System.EventHandler(this.findPreviousToolStripMenuItem_Click);
            // 
            // findNextToolStripMenuItem
            // 
            this.findNextToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.FindNext;
            this.findNextToolStripMenuItem.Name = "findNextToolStripMenuItem";
            this.findNextToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.findNextToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.findNextToolStripMenuItem.Text = "Find &next";
            this.findNextToolStripMenuItem.Click += new System.EventHandler(this.findNextToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Enabled = false;
            this.replaceToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.Replace;
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            this.replaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.replaceToolStripMenuItem.Text = "Replace";
            this.replaceToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(193, 6);
            // 
            // filtersToolStripMenuItem
            // 
            this.filtersToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.FunnelAdd;
            this.filtersToolStripMenuItem.Name = "filtersToolStripMenuItem";
            this.filtersToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.filtersToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.filtersToolStripMenuItem.Text = "F&ilters...";
            this.filtersToolStripMenuItem.Click += new System.EventHandler(this.filtersToolStripMenuItem_Click);
            // 
            // enableFiltersToolStripMenuItem
            // 
            this.enableFiltersToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.Funnel;
            this.enableFiltersToolStripMenuItem.Name = "enableFiltersToolStripMenuItem";
            this.enableFiltersToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.enableFiltersToolStripMenuItem.Text = "Enable filters";
            this.enableFiltersToolStripMenuItem.Click += new System.EventHandler(this.enableFiltersToolStripMenuItem_Click);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autosizeColumnsMenuItem,
            this.colorColumnsMenuItem,
            this.wrapTextMenuItem});
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewMenuItem.Text = "&View";
            // 
            // autosizeColumnsMenuItem
            // 
            this.autosizeColumnsMenuItem.Name = "autosizeColumnsMenuItem";
            this.autosizeColumnsMenuItem.Size = new System.Drawing.Size(168, 22);
            this.autosizeColumnsMenuItem.Text = "&Autosize columns";
            this.autosizeColumnsMenuItem.Click += new System.EventHandler(this.autosizeColumnsMenuItem_Click);
            // 
            // colorColumnsMenuItem
            // 
            this.colorColumnsMenuItem.Name = "colorColumnsMenuItem";
            this.colorColumnsMenuItem.Size = new System.Drawing.Size(168, 22);
            this.colorColumnsMenuItem.Text = "&Color columns";
            this.colorColumnsMenuItem.Click += new System.EventHandler(this.colorColumnsMenuItem_Click);
            // 
            // wrapTextMenuItem
            // 
            this.wrapTextMenuItem.Name = "wrapTextMenuItem";
            this.wrapTextMenuItem.Size = new System.Drawing.Size(168, 22);
            this.wrapTextMenuItem.Text = "&Wrap text";
            this.wrapTextMenuItem.Click += new System.EventHandler(this.wrapTextMenuItem_Click);
            // 
            // dataMenuItem
            // 
            this.dataMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeEmptyRowsMenuItem,
            this.removeFileMenuItem,
            this.removeKeysMenuItem,
            this.toolStripSeparator15,
            this.copyDefaultValueMenuItem,
            this.toolStripSeparator3,
            this.addLanguageMenuItem,
            this.removeLanguageMenuItem,
            this.toolStripSeparator6,
            this.pluginsToolStripMenuItem,
            this.toolStripSeparator19,
            this.clearAllDataMenuItem});
            this.dataMenuItem.Name = "dataMenuItem";
            this.dataMenuItem.Size = new System.Drawing.Size(43, 20);
            this.dataMenuItem.Text = "&Data";
            // 
            // removeEmptyRowsMenuItem
            // 
            this.removeEmptyRowsMenuItem.Image = global::QuaneVan.Properties.Resources.RemoveEmptyRow;
            this.removeEmptyRowsMenuItem.Name = "removeEmptyRowsMenuItem";
            this.removeEmptyRowsMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.removeEmptyRowsMenuItem.Size = new System.Drawing.Size(248, 22);
            this.removeEmptyRowsMenuItem.Text = "R&emove empty rows";
            this.removeEmptyRowsMenuItem.Click += new System.EventHandler(this.removeEmptyRowsMenuItem_Click);
            // 
            // removeFileMenuItem
            // 
            this.removeFileMenuItem.Image = global::QuaneVan.Properties.Resources.RemoveRow;
            this.removeFileMenuItem.Name = "removeFileMenuItem";
            this.removeFileMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.removeFileMenuItem.Size = new System.Drawing.Size(248, 22);
            this.removeFileMenuItem.Text = "Re&move files...";
            this.removeFileMenuItem.Click += new System.EventHandler(this.removeFileMenuItem_Click);
            // 
            // removeKeysMenuItem
            // 
            this.removeKeysMenuItem.Image = global::QuaneVan.Properties.Resources.RemoveKey;
            this.removeKeysMenuItem.Name = "removeKeysMenuItem";
            this.removeKeysMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.removeKeysMenuItem.Size = new System.Drawing.Size(248, 22);
            this.removeKeysMenuItem.Text = "Rem&ove keys...";
            this.removeKeysMenuItem.Click += new System.EventHandler(this.removeKeysMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(245, 6);
            // 
            // copyDefaultValueMenuItem
            // 
            this.copyDefaultValueMenuItem.Image = global::QuaneVan.Properties.Resources.CopyDefaultValues;
            this.copyDefaultValueMenuItem.Name = "copyDefaultValueMenuItem";
            this.copyDefaultValueMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.D)));
            this.copyDefaultValueMenuItem.Size = new System.Drawing.Size(248, 22);
            this.copyDefaultValueMenuItem.Text = "Copy &Default value";
            this.copyDefaultValueMenuItem.Click += new System.EventHandler(this.copyDefaultValueToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(245, 6);
            // 
            // addLanguageMenuItem
            // 
            this.addLanguageMenuItem.Image = global::QuaneVan.Properties.Resources.AddColumn;
            this.addLanguageMenuItem.Name = "addLanguageMenuItem";
            this.addLanguageMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.addLanguageMenuItem.Size = new System.Drawing.Size(248, 22);
            this.addLanguageMenuItem.Text = "&Add language...";
            this.addLanguageMenuItem.Click += new System.EventHandler(this.addLanguageMenuItem_Click);
            // 
            // removeLanguageMenuItem
            // 
            this.removeLanguageMenuItem.Image = global::QuaneVan.Properties.Resources.RemoveColumn;
            this.removeLanguageMenuItem.Name = "removeLanguageMenuItem";
            this.removeLanguageMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.removeLanguageMenuItem.Size = new System.Drawing.Size(248, 22);
            this.removeLanguageMenuItem.Text = "Remove &language...";
            this.removeLanguageMenuItem.Click += new System.EventHandler(this.removeLanguageMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(245, 6);
            // 
            // pluginsToolStripMenuItem
            // 
            this.pluginsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pluginPlaceholderToolStripMenuItem});
            this.pluginsToolStripMenuItem.Image = global::QuaneVan.Properties.Resources.Gear01;
            this.pluginsToolStripMenuItem.Name = "pluginsToolStripMenuItem";
            this.pluginsToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.pluginsToolStripMenuItem.Text = "Plugins";
            // 
            // pluginPlaceholderToolStripMenuItem
            // 
            this.pluginPlaceholderToolStripMenuItem.Enabled = false;
            this.pluginPlaceholderToolStripMenuItem.Name = "pluginPlaceholderToolStripMenuItem";
            this.pluginPlaceholderToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.pluginPlaceholderToolStripMenuItem.Text = "No plugins found";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(245, 6);
            // 
            // clearAllDataMenuItem
            // 
            this.clearAllDataMenuItem.Image = global::QuaneVan.Properties.Resources.Delete;
            this.clearAllDataMenuItem.Name = "clearAllDataMenuItem";
            this.clearAllDataMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.C)));
            this.clearAllDataMenuItem.Size = new System.Drawing.Size(248, 22);
            this.clearAllDataMenuItem.Text = "&Clear all data";
            this.clearAllDataMenuItem.Click += new System.EventHandler(this.removeAllRowsMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.emailSupportToolStripMenuItem,
            this.toolStripSeparator14,
            this.purchaseLicenseToolStripMenuItem,
            this.activateLicenseToolStripMenuItem,
            this.changeSerialToolStripMenuItem,
            this.purchaseAnotherLicenseToolStripMenuItem,
            this.toolStripSeparator13,
            this.aboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Enabled = false;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.helpToolStripMenuItem.Text = "&Help (online)";
            // 
            // emailSupportToolStripMenuItem
            // 
            this.emailSupportToolStripMenuItem.Enabled = false;
            this.emailSupportToolStripMenuItem.Name = "emailSupportToolStripMenuItem";
            this.emailSupportToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.emailSupportToolStripMenuItem.Text = "&Email support";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(245, 6);
            // 
            // purchaseLicenseToolStripMenuItem
            // 
            this.purchaseLicenseToolStripMenuItem.Enabled = false;
            this.purchaseLicenseToolStripMenuItem.Name = "purchaseLicenseToolStripMenuItem";
            this.purchaseLicenseToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.purchaseLicenseToolStripMenuItem.Text = "&Purchase License";
            // 
            // activateLicenseToolStripMenuItem
            // 
            this.activateLicenseToolStripMenuItem.Name = "activateLicenseToolStripMenuItem";
            this.activateLicenseToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.activateLicenseToolStripMenuItem.Text = "&Activate License (Restart needed)";
            this.activateLicenseToolStripMenuItem.Click += new System.EventHandler(this.activateLicenseToolStripMenuItem_Click);
            // 
            // changeSerialToolStripMenuItem
            // 
            this.changeSerialToolStripMenuItem.Enabled = false;
            this.changeSerialToolStripMenuItem.Name = "changeSerialToolStripMenuItem";
            this.changeSerialToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.changeSerialToolStripMenuItem.Text = "&Change Serial";
            // 
            // purchaseAnotherLicenseToolStripMenuItem
            // 
            this.purchaseAnotherLicenseToolStripMenuItem.Enabled = false;
            this.purchaseAnotherLicenseToolStripMenuItem.Name = "purchaseAnotherLicenseToolStripMenuItem";
            this.purchaseAnotherLicenseToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.purchaseAnotherLicenseToolStripMenuItem.Text = "Purchase Another &License";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(245, 6);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(248, 22);
            this.aboutMenuItem.Text = "&About...";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(193, 6);
            // 
            // statusMain
            // 
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblNrRows,
            this.lblStatus,
            this.tsProgressbar});
            this.statusMain.Location = new System.Drawing.Point(0, 415);
            this.statusMain.Name = "statusMain";
            this.statusMain.Size = new System.Drawing.Size(768, 22);
            this.statusMain.TabIndex = 7;
            this.statusMain.Text = "statusStrip1";
            // 
            // lblNrRows
            // 
            this.lblNrRows.Name = "lblNrRows";
            this.lblNrRows.Size = new System.Drawing.Size(753, 17);
            this.lblNrRows.Spring = true;
            this.lblNrRows.Text = "No rows";
            this.lblNrRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // tsProgressbar
            // 
            this.tsProgressbar.Name = "tsProgressbar";
            this.tsProgressbar.Size = new System.Drawing.Size(100, 16);
            this.tsProgressbar.Visible = false;
            // 
            // toolStripMain
            // 
            this.toolStripMain.AllowItemReorder = true;
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLoad,
            this.tsbLoadAdditional,
            this.tsbLoadPatch,
            this.toolStripSeparator9,
            this.tsbSave,
            this.tsbSaveAs,
            this.toolStripSeparator16,
            this.tsbUndo,
            this.toolStripSeparator11,
            this.tsbFind,
            this.tsbFindPrev,
            this.tsbFindNext,
            this.toolStripSeparator18,
            this.tsbFiltersEnabled,
            this.toolStripSeparator1,
            this.tsbRemoveEmptyRows,
            this.tsbRemoveFiles,
            this.tsbRemoveKeys,
            this.toolStripSeparator8,
            this.tsbAddLanguage,
            this.tsbRemoveLanguageColumn,
            this.toolStripSeparator7,
            this.tsbClearAllData});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(768, 25);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // tsbLoad
            // 
            this.tsbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoad.Image = global::QuaneVan.Properties.Resources.Load;
            this.tsbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Size = new System.Drawing.Size(23, 22);
            this.tsbLoad.Text = "Load (Ctrl+L)";
            this.tsbLoad.Click += new System.EventHandler(this.tsbLoad_Click);
            // 
            // tsbLoadAdditional
            // 
            this.tsbLoadAdditional.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoadAdditional.Image = global::QuaneVan.Properties.Resources.LoadAdditional;
            this.tsbLoadAdditional.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoadAdditional.Name = "tsbLoadAdditional";
            this.tsbLoadAdditional.Size = new System.Drawing.Size(23, 22);
            this.tsbLoadAdditional.Text = "Load Additional (Ctrl+Shift+L)";
            this.tsbLoadAdditional.Click += new System.EventHandler(this.tsbLoadAdditional_Click);
            // 
            // tsbLoadPatch
            // 
            this.tsbLoadPatch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoadPatch.Image = global::QuaneVan.Properties.Resources.LoadPatch;
            this.tsbLoadPatch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoadPatch.Name = "tsbLoadPatch";
            this.tsbLoadPatch.Size = new System.Drawing.Size(23, 22);
            this.tsbLoadPatch.Text = "Load patch (Ctrl + Alt + L)";
            this.tsbLoadPatch.Click += new System.EventHandler(this.tsbLoadPatch_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = global::QuaneVan.Properties.Resources.Save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Text = "Save (Ctrl+S)";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbSaveAs
            // 
            this.tsbSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveAs.Image = global::QuaneVan.Properties.Resources.SaveAs;
            this.tsbSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAs.Name = "tsbSaveAs";
            this.tsbSaveAs.Size = new System.Drawing.Size(23, 22);
            this.tsbSaveAs.Text = "Save As (Ctrl+Shift+S)";
            this.tsbSaveAs.Click += new System.EventHandler(this.tsbSaveAs_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUndo
            // 
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Image = global::QuaneVan.Properties.Resources.Undo;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(23, 22);
            this.tsbUndo.Text = "Undo (Ctrl+Shift+Z)";
            this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbFind
            // 
            this.tsbFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFind.Image = global::QuaneVan.Properties.Resources.Find;
            this.tsbFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFind.Name = "tsbFind";
            this.tsbFind.Size = new System.Drawing.Size(23, 22);
            this.tsbFind.Text = "Find (Ctrl+F)";
            this.tsbFind.Click += new System.EventHandler(this.tsbFind_Click);
            // 
            // tsbFindPrev
            // 
            this.tsbFindPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFindPrev.Image = global::QuaneVan.Properties.Resources.FindPrev;
            this.tsbFindPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFindPrev.Name = "tsbFindPrev";
            this.tsbFindPrev.Size = new System.Drawing.Size(23, 22);
            this.tsbFindPrev.Text = "Find previous (Ctrl+F3)";
            this.tsbFindPrev.Click += new System.EventHandler(this.tsbFindPrev_Click);
            // 
            // tsbFindNext
            // 
            this.tsbFindNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFindNext.Image = global::QuaneVan.Properties.Resources.FindNext;
            this.tsbFindNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFindNext.Name = "tsbFindNext";
            this.tsbFindNext.Size = new System.Drawing.Size(23, 22);
            this.tsbFindNext.Text = "Find next (F3)";
            this.tsbFindNext.Click += new System.EventHandler(this.tsbFindNext_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbFiltersEnabled
            // 
            this.tsbFiltersEnabled.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFiltersEnabled.Image = global::QuaneVan.Properties.Resources.Funnel;
            this.tsbFiltersEnabled.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltersEnabled.Name = "tsbFiltersEnabled";
            this.tsbFiltersEnabled.Size = new System.Drawing.Size(23, 22);
            this.tsbFiltersEnabled.Text = "Enable filters";
            this.tsbFiltersEnabled.Click += new System.EventHandler(this.tsbFiltersEnabled_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRemoveEmptyRows
            // 
            this.tsbRemoveEmptyRows.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveEmptyRows.Image = global::QuaneVan.Properties.Resources.RemoveEmptyRow;
            this.tsbRemoveEmptyRows.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveEmptyRows.Name = "tsbRemoveEmptyRows";
            this.tsbRemoveEmptyRows.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveEmptyRows.Text = "Remove empty rows (F2)";
            this.tsbRemoveEmptyRows.Click += new System.EventHandler(this.tsbRemoveEmptyRows_Click);
            // 
            // tsbRemoveFiles
            // 
            this.tsbRemoveFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveFiles.Image = global::QuaneVan.Properties.Resources.RemoveRow;
            this.tsbRemoveFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveFiles.Name = "tsbRemoveFiles";
            this.tsbRemoveFiles.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveFiles.Text = "Remove files (F3)";
            this.tsbRemoveFiles.Click += new System.EventHandler(this.tsbRemoveFiles_Click);
            // 
            // tsbRemoveKeys
            // 
            this.tsbRemoveKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveKeys.Image = global::QuaneVan.Properties.Resources.RemoveKey;
            this.tsbRemoveKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveKeys.Name = "tsbRemoveKeys";
            this.tsbRemoveKeys.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveKeys.Text = "Remove keys (F4)";
            this.tsbRemoveKeys.Click += new System.EventHandler(this.tsbRemoveKeys_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAddLanguage
            // 
            this.tsbAddLanguage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddLanguage.Image = global::QuaneVan.Properties.Resources.AddColumn;
            this.tsbAddLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddLanguage.Name = "tsbAddLanguage";
            this.tsbAddLanguage.Size = new System.Drawing.Size(23, 22);
            this.tsbAddLanguage.Text = "Add language (F5)";
            this.tsbAddLanguage.Click += new System.EventHandler(this.toolStripButtonAddLanguage_Click);
            // 
            // tsbRemoveLanguageColumn
            // 
            this.tsbRemoveLanguageColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveLanguageColumn.Image = global::QuaneVan.Properties.Resources.RemoveColumn;
            this.tsbRemoveLanguageColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveLanguageColumn.Name = "tsbRemoveLanguageColumn";
            this.tsbRemoveLanguageColumn.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveLanguageColumn.Text = "Remove language column (F6)";
            this.tsbRemoveLanguageColumn.Click += new System.EventHandler(this.tsbRemoveLanguageColumn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbClearAllData
            // 
            this.tsbClearAllData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearAllData.Image = global::QuaneVan.Properties.Resources.Delete;
            this.tsbClearAllData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearAllData.Name = "tsbClearAllData";
            this.tsbClearAllData.Size = new System.Drawing.Size(23, 22);
            this.tsbClearAllData.Text = "Clear all data (Ctrl+Shift+C)";
            this.tsbClearAllData.Click += new System.EventHandler(this.tsbClearData_Click);
            // 
            // bgWorkerMain
            // 
            this.bgWorkerMain.WorkerReportsProgress = true;
            this.bgWorkerMain.WorkerSupportsCancellation = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 437);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.grdResx);
            this.Controls.Add(this.menuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuMain;
            this.MinimumSize = new System.Drawing.Size(300, 230);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "QuaneVan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdResx)).EndInit();
            this.contextMenuStripGrid.ResumeLayout(false);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView grdResx;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.ToolStripMenuItem resetSettingsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel lblNrRows;
        private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton tsbLoad;
        private System.Windows.Forms.ToolStripButton tsbSaveAs;
        private System.Windows.Forms.ToolStripButton tsbClearAllData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem dataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllDataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeEmptyRowsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeLanguageMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbRemoveFiles;
        private System.Windows.Forms.ToolStripButton tsbRemoveEmptyRows;
        private System.Windows.Forms.ToolStripButton tsbRemoveLanguageColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem removeKeysMenuItem;
        private System.Windows.Forms.ToolStripButton tsbRemoveKeys;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem loadAdditionalMenuItem;
        private System.Windows.Forms.ToolStripButton tsbLoadAdditional;
        private System.Windows.Forms.ToolStripMenuItem addLanguageMenuItem;
        private System.Windows.Forms.ToolStripButton tsbAddLanguage;
        private System.ComponentModel.BackgroundWorker bgWorkerMain;
        private System.Windows.Forms.ToolStripProgressBar tsProgressbar;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autosizeColumnsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorColumnsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wrapTextMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tsbFind;
        private System.Windows.Forms.ToolStripMenuItem findPreviousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findNextToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbFindPrev;
        private System.Windows.Forms.ToolStripButton tsbFindNext;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem purchaseLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem copyDefaultValueMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseAnotherLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeSerialToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem filtersToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGrid;
        private System.Windows.Forms.ToolStripMenuItem addToIgnoreListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton tsbFiltersEnabled;
        private System.Windows.Forms.ToolStripMenuItem enableFiltersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadPatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbLoadPatch;
        private System.Windows.Forms.ToolStripMenuItem pluginsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem pluginPlaceholderToolStripMenuItem;
    }
}
