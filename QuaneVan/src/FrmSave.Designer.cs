namespace QuaneVan
{
    partial class FrmSave
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSave));
            this.btnSave = new System.Windows.Forms.Button();
            this.gbResx = new System.Windows.Forms.GroupBox();
            this.btnLoadResxGroupDir = new System.Windows.Forms.Button();
            this.txtResxGroupDir = new System.Windows.Forms.TextBox();
            this.rbResxGroup = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbCsv = new System.Windows.Forms.GroupBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.comboSeparator = new System.Windows.Forms.ComboBox();
            this.chkCsvHeaders = new System.Windows.Forms.CheckBox();
            this.btnCsvFilename = new System.Windows.Forms.Button();
            this.txtCsvFileName = new System.Windows.Forms.TextBox();
            this.rbCsv = new System.Windows.Forms.RadioButton();
            this.rbXml = new System.Windows.Forms.RadioButton();
            this.gbXml = new System.Windows.Forms.GroupBox();
            this.btnXml = new System.Windows.Forms.Button();
            this.txtXmlFileName = new System.Windows.Forms.TextBox();
            this.helpProviderHelp = new System.Windows.Forms.HelpProvider();
            this.rbResourceGroup = new System.Windows.Forms.RadioButton();
            this.gbResourceGroup = new System.Windows.Forms.GroupBox();
            this.btnLoadResourceGroupDir = new System.Windows.Forms.Button();
            this.txtResourceGroupDir = new System.Windows.Forms.TextBox();
            this.rbAndroidGroup = new System.Windows.Forms.RadioButton();
            this.gbAndroidGroup = new System.Windows.Forms.GroupBox();
            this.btnLoadAndroidGroupDir = new System.Windows.Forms.Button();
            this.txtAndroidGroupDir = new System.Windows.Forms.TextBox();
            this.rbBlackberryGroup = new System.Windows.Forms.RadioButton();
            this.gbBlackberryGroup = new System.Windows.Forms.GroupBox();
            this.btnLoadBlackberryGroupDir = new System.Windows.Forms.Button();
            this.txtBlackberryGroupDir = new System.Windows.Forms.TextBox();
            this.errorProviderSave = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbResx.SuspendLayout();
            this.gbCsv.SuspendLayout();
            this.gbXml.SuspendLayout();
            this.gbResourceGroup.SuspendLayout();
            this.gbAndroidGroup.SuspendLayout();
            this.gbBlackberryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSave)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(316, 377);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbResx
            // 
            this.gbResx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResx.Controls.Add(this.btnLoadResxGroupDir);
            this.gbResx.Controls.Add(this.txtResxGroupDir);
            this.gbResx.Location = new System.Drawing.Point(12, 12);
            this.gbResx.Name = "gbResx";
            this.gbResx.Size = new System.Drawing.Size(460, 51);
            this.gbResx.TabIndex = 6;
            this.gbResx.TabStop = false;
            // 
            // btnLoadResxGroupDir
            // 
            this.btnLoadResxGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadResxGroupDir.Location = new System.Drawing.Point(419, 18);
            this.btnLoadResxGroupDir.Name = "btnLoadResxGroupDir";
            this.btnLoadResxGroupDir.Size = new System.Drawing.Size(35, 23);
            this.btnLoadResxGroupDir.TabIndex = 1;
            this.btnLoadResxGroupDir.Text = "...";
            this.btnLoadResxGroupDir.UseVisualStyleBackColor = true;
            this.btnLoadResxGroupDir.Click += new System.EventHandler(this.btnLoadResxGroupDir_Click);
            // 
            // txtResxGroupDir
            // 
            this.txtResxGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResxGroupDir.Location = new System.Drawing.Point(6, 20);
            this.txtResxGroupDir.Name = "txtResxGroupDir";
            this.txtResxGroupDir.Size = new System.Drawing.Size(391, 20);
            this.txtResxGroupDir.TabIndex = 0;
            // 
            // rbResxGroup
            // 
            this.rbResxGroup.AutoSize = true;
            this.rbResxGroup.Location = new System.Drawing.Point(18, 10);
            this.rbResxGroup.Name = "rbResxGroup";
            this.rbResxGroup.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rbResxGroup.Size = new System.Drawing.Size(100, 17);
            this.rbResxGroup.TabIndex = 7;
            this.rbResxGroup.Text = "Resx file group";
            this.rbResxGroup.UseVisualStyleBackColor = true;
            this.rbResxGroup.CheckedChanged += new System.EventHandler(this.DatatypeRadioButton_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 377);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // gbCsv
            // 
            this.gbCsv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCsv.Controls.Add(this.lblSeparator);
            this.gbCsv.Controls.Add(this.comboSeparator);
            this.gbCsv.Controls.Add(this.chkCsvHeaders);
            this.gbCsv.Controls.Add(this.btnCsvFilename);
            this.gbCsv.Controls.Add(this.txtCsvFileName);
            this.gbCsv.Location = new System.Drawing.Point(12, 126);
            this.gbCsv.Name = "gbCsv";
            this.gbCsv.Size = new System.Drawing.Size(460, 70);
            this.gbCsv.TabIndex = 8;
            this.gbCsv.TabStop = false;
            // 
            // lblSeparator
            // 
            this.lblSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Location = new System.Drawing.Point(239, 46);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(53, 13);
            this.lblSeparator.TabIndex = 7;
            this.lblSeparator.Text = "Separator";
            // 
            // comboSeparator
            // 
            this.comboSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSeparator.FormattingEnabled = true;
            this.comboSeparator.Items.AddRange(new object[] {
            "'",
            ";"});
            this.comboSeparator.Location = new System.Drawing.Point(298, 43);
            this.comboSeparator.Name = "comboSeparator";
            this.comboSeparator.Size = new System.Drawing.Size(99, 21);
            this.comboSeparator.TabIndex = 6;
            // 
            // chkCsvHeaders
            // 
            this.chkCsvHeaders.AutoSize = true;
            this.chkCsvHeaders.Checked = true;
            this.chkCsvHeaders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCsvHeaders.Location = new System.Drawing.Point(6, 45);
            this.chkCsvHeaders.Name = "chkCsvHeaders";
            this.chkCsvHeaders.Size = new System.Drawing.Size(102, 17);
            this.chkCsvHeaders.TabIndex = 5;
            this.chkCsvHeaders.Text = "Include headers";
            this.chkCsvHeaders.UseVisualStyleBackColor = true;
            // 
            // btnCsvFilename
            // 
            this.btnCsvFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCsvFilename.Location = new System.Drawing.Point(419, 17);
            this.btnCsvFilename.Name = "btnCsvFilename";
            this.btnCsvFilename.Size = new System.Drawing.Size(35, 23);
            this.btnCsvFilename.TabIndex = 4;
            this.btnCsvFilename.Text = "...";
            this.btnCsvFilename.UseVisualStyleBackColor = true;
            this.btnCsvFilename.Click += new System.EventHandler(this.btnCsvFilename_Click);
            // 
            // txtCsvFileName
            // 
            this.txtCsvFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCsvFileName.Location = new System.Drawing.Point(6, 19);
            this.txtCsvFileName.Name = "txtCsvFileName";
            this.txtCsvFileName.Size = new System.Drawing.Size(391, 20);
            this.txtCsvFileName.TabIndex = 3;
            // 
            // rbCsv
            // 
            this.rbCsv.AutoSize = true;
            this.rbCsv.Location = new System.Drawing.Point(19, 124);
            this.rbCsv.Name = "rbCsv";
            this.rbCsv.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rbCsv.Size = new System.Drawing.Size(182, 17);
            this.rbCsv.TabIndex = 9;
            this.rbCsv.Text = "Comma Separated Values (CSV)";
            this.rbCsv.UseVisualStyleBackColor = true;
            this.rbCsv.CheckedChanged += new System.EventHandler(this.DatatypeRadioButton_CheckedChanged);
            // 
            // rbXml
            // 
            this.rbXml.AutoSize = true;
            this.rbXml.Location = new System.Drawing.Point(19, 200);
            this.rbXml.Name = "rbXml";
            this.rbXml.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rbXml.Size = new System.Drawing.Size(47, 17);
            this.rbXml.TabIndex = 12;
            this.rbXml.Text = "Xml";
            this.rbXml.UseVisualStyleBackColor = true;
            this.rbXml.CheckedChanged += new System.EventHandler(this.DatatypeRadioButton_CheckedChanged);
            // 
            // gbXml
            // 
            this.gbXml.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbXml.Controls.Add(this.btnXml);
            this.gbXml.Controls.Add(this.txtXmlFileName);
            this.gbXml.Location = new System.Drawing.Point(12, 202);
            this.gbXml.Name = "gbXml";
            this.gbXml.Size = new System.Drawing.Size(460, 51);
            this.gbXml.TabIndex = 11;
            this.gbXml.TabStop = false;
            // 
            // btnXml
            // 
            this.btnXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXml.Location = new System.Drawing.Point(419, 18);
            this.btnXml.Name = "btnXml";
            this.btnXml.Size = new System.Drawing.Size(35, 23);
            this.btnXml.TabIndex = 1;
            this.btnXml.Text = "...";
            this.btnXml.UseVisualStyleBackColor = true;
            this.btnXml.Click += new System.EventHandler(this.btnXml_Click);
            // 
            // txtXmlFileName
            // 
            this.txtXmlFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtXmlFileName.Location = new System.Drawing.Point(6, 20);
            this.txtXmlFileName.Name = "txtXmlFileName";
            this.txtXmlFileName.Size = new System.Drawing.Size(391, 20);
            this.txtXmlFileName.TabIndex = 0;
            // 
            // rbResourceGroup
            // 
            this.rbResourceGroup.AutoSize = true;
            this.rbResourceGroup.Location = new System.Drawing.Point(18, 67);
            this.rbResourceGroup.Name = "rbResourceGroup";
            this.rbResourceGroup.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rbResourceGroup.Size = new System.Drawing.Size(122, 17);
            this.rbResourceGroup.TabIndex = 14;
            this.rbResourceGroup.Text = "Resource file group";
            this.rbResourceGroup.UseVisualStyleBackColor = true;
            this.rbResourceGroup.CheckedChanged += new System.EventHandler(this.DatatypeRadioButton_CheckedChanged);
            // 
            // gbResourceGroup
            // 
            this.gbResourceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResourceGroup.Controls.Add(this.btnLoadResourceGroupDir);
            this.gbResourceGroup.Controls.Add(this.txtResourceGroupDir);
            this.gbResourceGroup.Location = new System.Drawing.Point(12, 69);
            this.gbResourceGroup.Name = "gbResourceGroup";
            this.gbResourceGroup.Size = new System.Drawing.Size(460, 51);
            this.gbResourceGroup.TabIndex = 13;
            this.gbResourceGroup.TabStop = false;
            // 
            // btnLoadResourceGroupDir
            // 
            this.btnLoadResourceGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadResourceGroupDir.Location = new System.Drawing.Point(419, 18);
            this.btnLoadResourceGroupDir.Name = "btnLoadResourceGroupDir";
            this.btnLoadResourceGroupDir.Size = new System.Drawing.Size(35, 23);
            this.btnLoadResourceGroupDir.TabIndex = 1;
            this.btnLoadResourceGroupDir.Text = "...";
            this.btnLoadResourceGroupDir.UseVisualStyleBackColor = true;
            this.btnLoadResourceGroupDir.Click += new System.EventHandler(this.btnLoadResourceGroupDir_Click);
            // 
            // txtResourceGroupDir
            // 
            this.txtResourceGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResourceGroupDir.Location = new System.Drawing.Point(6, 20);
            this.txtResourceGroupDir.Name = "txtResourceGroupDir";
            this.txtResourceGroupDir.Size = new System.Drawing.Size(391, 20);
            this.txtResourceGroupDir.TabIndex = 0;
            // 
            // rbAndroidGroup
            // 
            this.rbAndroidGroup.AutoSize = true;
            this.rbAndroidGroup.Location = new System.Drawing.Point(18, 257);
            this.rbAndroidGroup.Name = "rbAndroidGroup";
            this.rbAndroidGroup.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rbAndroidGroup.Size = new System.Drawing.Size(96, 17);
            this.rbAndroidGroup.TabIndex = 9;
            this.rbAndroidGroup.Text = "Android group";
            this.rbAndroidGroup.UseVisualStyleBackColor = true;
            this.rbAndroidGroup.CheckedChanged += new System.EventHandler(this.DatatypeRadioButton_CheckedChanged);
            // 
            // gbAndroidGroup
            // 
            this.gbAndroidGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAndroidGroup.Controls.Add(this.btnLoadAndroidGroupDir);
            this.gbAndroidGroup.Controls.Add(this.txtAndroidGroupDir);
            this.gbAndroidGroup.Location = new System.Drawing.Point(12, 259);
            this.gbAndroidGroup.Name = "gbAndroidGroup";
            this.gbAndroidGroup.Size = new System.Drawing.Size(460, 51);
            this.gbAndroidGroup.TabIndex = 8;
            this.gbAndroidGroup.TabStop = false;
            // 
            // btnLoadAndroidGroupDir
            // 
            this.btnLoadAndroidGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadAndroidGroupDir.Location = new System.Drawing.Point(419, 18);
            this.btnLoadAndroidGroupDir.Name = "btnLoadAndroidGroupDir";
            this.btnLoadAndroidGroupDir.Size = new System.Drawing.Size(35, 23);
            this.btnLoadAndroidGroupDir.TabIndex = 1;
            this.btnLoadAndroidGroupDir.Text = "...";
            this.btnLoadAndroidGroupDir.UseVisualStyleBackColor = true;
            this.btnLoadAndroidGroupDir.Click += new System.EventHandler(this.btnLoadAndroidGroupDir_Click);
            // 
            // txtAndroidGroupDir
            // 
            this.txtAndroidGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAndroidGroupDir.Location = new System.Drawing.Point(6, 20);
            this.txtAndroidGroupDir.Name = "txtAndroidGroupDir";
            this.txtAndroidGroupDir.Size = new System.Drawing.Size(391, 20);
            this.txtAndroidGroupDir.TabIndex = 0;
            // 
            // rbBlackberryGroup
            // 
            this.rbBlackberryGroup.AutoSize = true;
            this.rbBlackberryGroup.Enabled = false;
            this.rbBlackberryGroup.Location = new System.Drawing.Point(18, 314);
            this.rbBlackberryGroup.Name = "rbBlackberryGroup";
            this.rbBlackberryGroup.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rbBlackberryGroup.Size = new System.Drawing.Size(110, 17);
            this.rbBlackberryGroup.TabIndex = 16;
            this.rbBlackberryGroup.Text = "Blackberry group";
            this.rbBlackberryGroup.UseVisualStyleBackColor = true;
            this.rbBlackberryGroup.CheckedChanged += new System.EventHandler(this.DatatypeRadioButton_CheckedChanged);
            // 
            // gbBlackberryGroup
            // 
            this.gbBlackberryGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBlackberryGroup.Controls.Add(this.btnLoadBlackberryGroupDir);
            this.gbBlackberryGroup.Controls.Add(this.txtBlackberryGroupDir);
            this.gbBlackberryGroup.Location = new System.Drawing.Point(12, 316);
            this.gbBlackberryGroup.Name = "gbBlackberryGroup";
            this.gbBlackberryGroup.Size = new System.Drawing.Size(460, 51);
            this.gbBlackberryGroup.TabIndex = 15;
            this.gbBlackberryGroup.TabStop = false;
            // 
            // btnLoadBlackberryGroupDir
            // 
            this.btnLoadBlackberryGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadBlackberryGroupDir.Location = new System.Drawing.Point(419, 18);
            this.btnLoadBlackberryGroupDir.Name = "btnLoadBlackberryGroupDir";
            this.btnLoadBlackberryGroupDir.Size = new System.Drawing.Size(35, 23);
            this.btnLoadBlackberryGroupDir.TabIndex = 1;
            this.btnLoadBlackberryGroupDir.Text = "...";
            this.btnLoadBlackberryGroupDir.UseVisualStyleBackColor = true;
            this.btnLoadBlackberryGroupDir.Click += new System.EventHandler(this.btnLoadBlackberryGroupDir_Click);
            // 
            // txtBlackberryGroupDir
            // 
            this.txtBlackberryGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBlackberryGroupDir.Location = new System.Drawing.Point(6, 20);
            this.txtBlackberryGroupDir.Name = "txtBlackberryGroupDir";
            this.txtBlackberryGroupDir.Size = new System.Drawing.Size(391, 20);
            this.txtBlackberryGroupDir.TabIndex = 0;
            // 
            // errorProviderSave
            // 
            this.errorProviderSave.ContainerControl = this;
            // 
            // FrmSave
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 412);
            this.Controls.Add(this.rbBlackberryGroup);
            this.Controls.Add(this.gbBlackberryGroup);
            this.Controls.Add(this.rbAndroidGroup);
            this.Controls.Add(this.rbResourceGroup);
            this.Controls.Add(this.gbAndroidGroup);
            this.Controls.Add(this.gbResourceGroup);
            this.Controls.Add(this.rbXml);
            this.Controls.Add(this.rbResxGroup);
            this.Controls.Add(this.rbCsv);
            this.Controls.Add(this.gbXml);
            this.Controls.Add(this.gbCsv);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbResx);
            this.Controls.Add(this.btnCancel);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 450);
            this.Name = "FrmSave";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save";
            this.Load += new System.EventHandler(this.FrmSave_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSave_FormClosing);
            this.gbResx.ResumeLayout(false);
            this.gbResx.PerformLayout();
            this.gbCsv.ResumeLayout(false);
            this.gbCsv.PerformLayout();
            this.gbXml.ResumeLayout(false);
            this.gbXml.PerformLayout();
            this.gbResourceGroup.ResumeLayout(false);
            this.gbResourceGroup.PerformLayout();
            this.gbAndroidGroup.ResumeLayout(false);
            this.gbAndroidGroup.PerformLayout();
            this.gbBlackberryGroup.ResumeLayout(false);
            this.gbBlackberryGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbResx;
        private System.Windows.Forms.Button btnLoadResxGroupDir;
        private System.Windows.Forms.TextBox txtResxGroupDir;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rbResxGroup;
        private System.Windows.Forms.GroupBox gbCsv;
        private System.Windows.Forms.CheckBox chkCsvHeaders;
        private System.Windows.Forms.Button btnCsvFilename;
        private System.Windows.Forms.TextBox txtCsvFileName;
        private System.Windows.Forms.RadioButton rbCsv;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.ComboBox comboSeparator;
        private System.Windows.Forms.RadioButton rbXml;
        private System.Windows.Forms.GroupBox gbXml;
        private System.Windows.Forms.Button btnXml;
        private System.Windows.Forms.TextBox txtXmlFileName;
        private System.Windows.Forms.HelpProvider helpProviderHelp;
        private System.Windows.Forms.RadioButton rbResourceGroup;
        private System.Windows.Forms.GroupBox gbResourceGroup;
        private System.Windows.Forms.Button btnLoadResourceGroupDir;
        private System.Windows.Forms.TextBox txtResourceGroupDir;
        private System.Windows.Forms.RadioButton rbAndroidGroup;
        private System.Windows.Forms.GroupBox gbAndroidGroup;
        private System.Windows.Forms.Button btnLoadAndroidGroupDir;
        private System.Windows.Forms.TextBox txtAndroidGroupDir;
        private System.Windows.Forms.RadioButton rbBlackberryGroup;
        private System.Windows.Forms.GroupBox gbBlackberryGroup;
        private System.Windows.Forms.Button btnLoadBlackberryGroupDir;
        private System.Windows.Forms.TextBox txtBlackberryGroupDir;
        private System.Windows.Forms.ErrorProvider errorProviderSave;
    }
}
