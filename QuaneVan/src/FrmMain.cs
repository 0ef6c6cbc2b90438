using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using log4net;
using QuaneVan.Business.Managers;
using QuaneVan.Plugins;
using QuaneVan.Utils;
using QuaneVan.Utils.FileData;

namespace QuaneVan
{
    /// <summary>
    /// Main form
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The logger to be used for logging messages
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The initial title of the form, used for tablename
        /// </summary>
        private const string InitialTableName = "Data";

        /// <summary>
        /// Used for storing data between jobs
        /// </summary>
        private DataTable tempTable;

        /// <summary>
        /// Used for storing data on the last loaded info
        /// </summary>
        private object lastLoadedInfo;

        /// <summary>
        /// The direction setting of the last search
        /// </summary>
        private bool lastFindUpSetting;

        /// <summary>
        /// The case sensitivity setting of the last search
        /// </summary>
        private bool lastFindCaseSensitive;

        /// <summary>
        /// Indicates that the form closes once saving is done
        /// </summary>
        private bool closeAfterSaveFlag;

        /// <summary>
        /// The data that can be restored by undo
        /// </summary>
        private DataTable undoData;

        /// <summary>
        /// The data removed by the filters
        /// </summary>
        private DataTable filteredData;

        /// <summary>
        /// Our app registration info
        /// </summary>
        public RegistrationData RegisterInfo { get; set; }

        /// <summary>
        /// Use to store the text that will be in the status strip panel by default
        /// </summary>
        private readonly string DefaultStatusText = string.Empty;

        /// <summary>
        /// The history of the searched strings, the latest first
        /// </summary>
        private List<string> lastFindStrings = new List<string>();

        /// <summary>
        /// The loaded plugins by the name of their menu item
        /// </summary>
        private Dictionary<string, IQuaneVanPlugin> loadedPlugins = new Dictionary<string, IQuaneVanPlugin>();

        /// <summary>
        /// Holds busy value
        /// </summary>
        public bool Busy
        {
            // Busy is write-only. Setting it true disables the menu, the toolbar and the grid,
            // clears the status text and shows the progress bar. The forced Refresh makes this
            // visible before the caller's synchronous work blocks the UI thread. Setting it false
            // re-enables the controls, hides and zeroes the bar, and clears the status text and
            // icon.
            set
            {
                if (value)
                {
                    // mark the program as busy, disable all the UI elements
                    menuMain.Enabled = false;
                    toolStripMain.Enabled = false;
                    grdResx.Enabled = false;
                    // The status text is cleared here, so callers set their own job text after
                    // Busy = true, never before.
                    lblStatus.Text = string.Empty;
                    tsProgressbar.Visible = true;
                    //refresh all the UI elements so to make the change of state visible
                    Refresh();
                }
                else
                {
                    // mark the program as no longer busy, enable all UI elements
                    menuMain.Enabled = true;
                    toolStripMain.Enabled = true;
                    grdResx.Enabled = true;
                    tsProgressbar.Visible = false;
                    // Zeroed so the next job's bar starts empty instead of at the last reported
                    // percentage.
                    tsProgressbar.Value = 0;
                    // A null text clears the label, and a null image removes the icon.
                    SetStatus(null, null, false);
                }
            }
        }

        /// <summary>
        /// Indicates wether the data needs saving or not
        /// </summary>
        public bool NeedsSave { get; set; }

        /// <summary>
        /// Copy default value options
        /// </summary>
        public CopyDefultValuesOptions CopyDefValueOptions { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event handler for Loading
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The order matters. Enablings closes the form when RegisterInfo is null, so
            // registration must load first. LoadForm must run before Enablings so the restored
            // filter check state is copied to the toolbar button.
            LoadRegistrationInfo();
            LoadForm();
            Enablings();
            // LoadPlugins runs StartJob/EndJob, which calls Enablings again and leaves NeedsSave
            // false.
            LoadPlugins();
        }

        /// <summary>
        /// Loads the plugins
        /// </summary>
        private void LoadPlugins()
        {
            // affectsGrid is false, so the grid row events stay attached, and nothing is cleared.
            StartJob(false, "Loading plugins", Properties.Resources.Gear01, false);
            List<IQuaneVanPlugin> plugins = PluginManager.Instance.LoadAllPlugins(Properties.Settings.Default.PluginsPath);

            if (plugins.Count > 0)
            {
                pluginPlaceholderToolStripMenuItem.Visible = false;
                foreach (IQuaneVanPlugin plugin in plugins)
                {
                    // The menu item name is the plugin's full type name with a "tsi_" prefix, for
                    // example "tsi_My.Plugins.Trim". It is also the key in loadedPlugins, so two
                    // loaded plugins of the same type make Dictionary.Add throw.
                    string menuName = string.Format("tsi_{0}", plugin.GetType().FullName);
                    ToolStripMenuItem item = new ToolStripMenuItem(plugin.Text, plugin.MenuImage, PluginMenuItems_Click, menuName);
                    pluginsToolStripMenuItem.DropDownItems.Add(item);
                    loadedPlugins.Add(menuName, plugin);
                    plugin.ParentForm = this;
                    plugin.ApplicationName = Properties.Settings.Default.AppName;
                }
            }

            // EndJob with dataChanged false resets NeedsSave, which is harmless here because no
            // data is loaded yet at startup.
            EndJob(false, string.Format("{0} plugins loaded", plugins.Count), false);
        }

        /// <summary>
        /// Executes a plugin when its associated menu item is clicked
        /// </summary>
        /// <param name="sender">The event sender object</param>
        /// <param name="e">The event arguments</param>
        private void PluginMenuItems_Click(object sender, EventArgs e)
        {
            // The clicked item's Name is the key built in LoadPlugins, so only items created there
            // can reach this handler.
            IQuaneVanPlugin plugin = loadedPlugins[((ToolStripMenuItem)sender).Name];
            // The plugin is initialized again before every run, not once at load.
            plugin.InitializePlugin();

            StartJob(true, "Executing plugin...", Properties.Resources.Gear01, false);

            DataTable dataTable = (DataTable)grdResx.DataSource;
            // The untouched copy serves both as the restore point on failure and as the undo data
            // on success.
            DataTable oldData = dataTable.Copy();
            // The grid is unbound while the plugin changes the table, so the grid does not react
            // to each change.
            grdResx.DataSource = null;
            // Rows deleted in the grid leave the table first, as Copy default value does,
            // so the job never reads a deleted row.
            dataTable.AcceptChanges();

            int nrRemoved;
            // An empty result string means success; any other text is the error message shown to
            // the user. The plugin may replace the table through ref, and the grid binds whatever
            // table comes back.
            string pluginResult = plugin.ProcessData(ref dataTable, out nrRemoved);
            if (pluginResult.Length == 0)
            {
                // all went well, show the changed dataset
                grdResx.DataSource = dataTable;
                // Undo is set only on success, and it then restores the table as it was before the
                // plugin ran.
                undoData = oldData;
            }
            else
            {
                MessageBox.Show(this, string.Format("Plugin '{0}' encountered an error during execution with the following message: {1}", plugin.Text, pluginResult), Properties.Settings.Default.AppName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // there was an error, return the dataset as it was prior
                grdResx.DataSource = oldData;
            }

            // NeedsSave becomes true when the plugin succeeded, and otherwise stays as it was.
            EndJob(true, (pluginResult.Length == 0)? string.Format("Plugin executed successfully. {0} rows removed.", nrRemoved) : "Plugin did not complete operation.", (pluginResult.Length == 0) || NeedsSave);
        }

        /// <summary>
        /// Enables or disables  GUI components
        /// </summary>
        private void Enablings()
        {
            // Everything is enabled first. Each check below can only disable items, so a new
            // rule can be added in any place before the toolbar mirroring at the end.
            loadAdditionalMenuItem.Enabled = true;
            loadPatchToolStripMenuItem.Enabled = true;
            saveMenuItem.Enabled = true;
            saveAsMenuItem.Enabled = true;
            findToolStripMenuItem.Enabled = true;
            findPreviousToolStripMenuItem.Enabled = true;
            findNextToolStripMenuItem.Enabled = true;
            removeFileMenuItem.Enabled = true;
            removeEmptyRowsMenuItem.Enabled = true;
            addLanguageMenuItem.Enabled = true;
            removeLanguageMenuItem.Enabled = true;
            removeKeysMenuItem.Enabled = true;
            copyDefaultValueMenuItem.Enabled = true;
            pluginsToolStripMenuItem.Enabled = true;
            clearAllDataMenuItem.Enabled = true;
            undoToolStripMenuItem.Enabled = true;

            // With no table bound, every data operation is off. Undo is decided separately
            // below and can stay available.
            if (grdResx.DataSource == null)
            {
                loadAdditionalMenuItem.Enabled = false;
                loadPatchToolStripMenuItem.Enabled = false;
                saveMenuItem.Enabled = false;
                saveAsMenuItem.Enabled = false;
                findToolStripMenuItem.Enabled = false;
                removeFileMenuItem.Enabled = false;
                removeEmptyRowsMenuItem.Enabled = false;
                addLanguageMenuItem.Enabled = false;
                removeLanguageMenuItem.Enabled = false;
                removeKeysMenuItem.Enabled = false;
                copyDefaultValueMenuItem.Enabled = false;
                findNextToolStripMenuItem.Enabled = false;
                findPreviousToolStripMenuItem.Enabled = false;
                pluginsToolStripMenuItem.Enabled = false;
                clearAllDataMenuItem.Enabled = false;
            }
            else
            {
                // RowCount counts the grid's new-row line when adding rows is allowed, so a
                // count of 1 means there are no data rows.
                if (grdResx.RowCount <= 1)
                {
                    findToolStripMenuItem.Enabled = false;
                    findPreviousToolStripMenuItem.Enabled = false;
                    findNextToolStripMenuItem.Enabled = false;
                    removeFileMenuItem.Enabled = false;
                    removeEmptyRowsMenuItem.Enabled = false;
                    removeKeysMenuItem.Enabled = false;
                    copyDefaultValueMenuItem.Enabled = false;
                }

                // Search, copying default values and removing languages all need at least one
                // column.
                if (grdResx.ColumnCount == 0)
                {
                    findToolStripMenuItem.Enabled = false;
                    findPreviousToolStripMenuItem.Enabled = false;
                    findNextToolStripMenuItem.Enabled = false;
                    copyDefaultValueMenuItem.Enabled = false;
                    removeLanguageMenuItem.Enabled = false;
                }

                // Removing files matches rows on both Directory and File, so both columns must
                // exist.
                if (!(grdResx.Columns.Contains("Directory") && grdResx.Columns.Contains("File")))
                {
                    removeFileMenuItem.Enabled = false;
                }

                // Removing keys reads the Key column of every row.
                if (!grdResx.Columns.Contains("Key"))
                {
                    removeKeysMenuItem.Enabled = false;
                }

                // Copying default values reads the "Default value" column as its source.
                if (!grdResx.Columns.Contains("Default value"))
                {
                    copyDefaultValueMenuItem.Enabled = false;
                }
            }

            // Undo depends only on undoData, not on whether a table is bound, so undo is
            // available after ClearData only if undoData was set again.
            if (undoData == null)
            {
                undoToolStripMenuItem.Enabled = false;
            }

            // Find next and find previous reuse lastFindStrings[0], so they need at least one
            // earlier search.
            if (lastFindStrings.Count == 0)
            {
                findPreviousToolStripMenuItem.Enabled = false;
                findNextToolStripMenuItem.Enabled = false;
            }

            // The title reads "AppName [TypeName] [* location]". The "* " marks unsaved
            // changes, so NeedsSave must be set before Enablings runs. The case labels are the
            // upper-cased class names of the load and save info objects, so renaming one of
            // those classes silently drops its title.
            if (lastLoadedInfo != null)
            {
                string loadType = lastLoadedInfo.GetType().Name;
                switch (loadType.ToUpper())
                {
                    case "RESXGROUPDATA":
                        ResxGroupData resxGroup = (ResxGroupData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, resxGroup.Directory);
                        break;
                    case "RESXDATA":
                        ResxData resx = (ResxData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, resx.Path);
                        break;
                    case "RESOURCEGROUPDATA":
                        ResourceGroupData resourceGroup = (ResourceGroupData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, resourceGroup.Directory);
                        break;
                    case "RESOURCEDATA":
                        ResourceData resource = (ResourceData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, resource.Path);
                        break;
                    case "CSVDATA":
                        CsvData csv = (CsvData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, csv.Path);
                        break;
                    case "XMLDATA":
                        XmlData xml = (XmlData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, xml.Path);
                        break;
                    case "ANDROIDGROUPDATA":
                        AndroidGroupData android = (AndroidGroupData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, android.Directory);
                        break;
                    case "BLACKBERRYGROUPDATA":
                        BlackberryGroupData blackberry = (BlackberryGroupData)lastLoadedInfo;
                        Text = string.Format("{0} [{1}] [{2}{3}]", Properties.Settings.Default.AppName, loadType, (NeedsSave) ? "* " : string.Empty, blackberry.Directory);
                        break;
                }
            }
            else
            {
                // Without load info Save has no target, so only Save As can write the data.
                Text = Properties.Settings.Default.AppName;
                saveMenuItem.Enabled = false;
            }

            // Example: 120 data rows plus the new-row line and 15 rows held back by filters
            // show "121 items 15 filtered".
            lblNrRows.Text = string.Format("{0} items {1} filtered", grdResx.RowCount, (filteredData == null)? 0 : filteredData.Rows.Count);

            // A missing registration ends the application. This runs during Load too, so the
            // return skips the title and toolbar updates for a form that is closing.
            if (RegisterInfo == null)
            {
                MessageBox.Show(this, "Could not load register info", Properties.Settings.Default.AppName,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                Close();
                return;
            }

            // When the registration email equals this fixed address, copying default values
            // stays off even if the checks above allowed it, and the activate and purchase
            // items are shown instead of the serial items.
            if (RegisterInfo.Email.Equals("register@vendor.example", StringComparison.InvariantCultureIgnoreCase))
            {
                copyDefaultValueMenuItem.Enabled = false;
                activateLicenseToolStripMenuItem.Visible = true;
                purchaseLicenseToolStripMenuItem.Visible = true;
                changeSerialToolStripMenuItem.Visible = false;
                purchaseAnotherLicenseToolStripMenuItem.Visible = false;
            }
            else
            {
                activateLicenseToolStripMenuItem.Visible = false;
                purchaseLicenseToolStripMenuItem.Visible = false;
                changeSerialToolStripMenuItem.Visible = true;
                purchaseAnotherLicenseToolStripMenuItem.Visible = true;
            }

            // The toolbar buttons copy the final menu states, so these lines must stay after
            // every menu decision above.
            tsbLoadAdditional.Enabled = loadAdditionalMenuItem.Enabled;
            tsbLoadPatch.Enabled = loadPatchToolStripMenuItem.Enabled;
            tsbSave.Enabled = saveMenuItem.Enabled;
            tsbSaveAs.Enabled = saveAsMenuItem.Enabled;
            tsbFind.Enabled = findToolStripMenuItem.Enabled;
            tsbFindPrev.Enabled = findPreviousToolStripMenuItem.Enabled;
            tsbFindNext.Enabled = findNextToolStripMenuItem.Enabled;
            tsbFiltersEnabled.Checked = enableFiltersToolStripMenuItem.Checked;
            tsbRemoveFiles.Enabled = removeFileMenuItem.Enabled;
            tsbRemoveEmptyRows.Enabled = removeEmptyRowsMenuItem.Enabled;
            tsbAddLanguage.Enabled = addLanguageMenuItem.Enabled;
            tsbRemoveLanguageColumn.Enabled = removeLanguageMenuItem.Enabled;
            tsbRemoveKeys.Enabled = removeKeysMenuItem.Enabled;
            tsbClearAllData.Enabled = clearAllDataMenuItem.Enabled;
            tsbUndo.Enabled = undoToolStripMenuItem.Enabled;
        }

        /// <summary>
        /// Sets the status text
        /// </summary>
        /// <param name="text">The text to be used</param>
        /// <param name="image">The image to be used</param>
        /// <param name="showTimestamp">If true, the current time is appended to the text</param>
        private void SetStatus(string text, Image image, bool showTimestamp)
        {
            // A null image removes the icon, which is how jobs clear it on completion.
            lblStatus.Image = image;

            if (string.IsNullOrEmpty(text))
            {
                lblStatus.Text = string.Empty;
            }
            else
            {
                if (showTimestamp)
                {
                    // The time is padded to two digits, for example "Data cleared" at 9:05:03
                    // shows "Data cleared [09:05:03]".
                    lblStatus.Text = string.Format("{0} [{1:00}:{2:00}:{3:00}]", text, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                }
                else
                {
                    lblStatus.Text = text;
                }
            }

            // The status strip is refreshed at once because callers often start blocking work
            // right after setting the text.
            statusMain.Refresh();
        }

        /// <summary>
        /// Loads the form information
        /// </summary>
        private void LoadForm()
        {
            // StartPosition is Manual in the designer, so the saved Location is honoured rather
            // than replaced by a system default.
            Size = Properties.Settings.Default.FrmMain_Size;
            Location = Properties.Settings.Default.FrmMain_Position;
            WindowState = Properties.Settings.Default.FrmMain_WindowState;

            wrapTextMenuItem.Checked = Properties.Settings.Default.FrmMain_GridWrap;
            colorColumnsMenuItem.Checked = Properties.Settings.Default.FrmMain_GridColor;
            autosizeColumnsMenuItem.Checked = Properties.Settings.Default.FrmMain_GridAutosize;

            // Only the menu item is set here. Enablings copies its state to the toolbar button.
            enableFiltersToolStripMenuItem.Checked = Properties.Settings.Default.FrmMain_FiltersEnabled;
        }

        /// <summary>
        /// Saves the form information
        /// </summary>
        private void SaveForm()
        {
            // The real window state is stored first. The window is then made Normal, so the size
            // and location saved are the normal bounds rather than the minimized or maximized
            // ones.
            Properties.Settings.Default.FrmMain_WindowState = WindowState;
            if (WindowState.Equals(FormWindowState.Minimized) || WindowState.Equals(FormWindowState.Maximized))
            {
                WindowState = FormWindowState.Normal;
            }
            Properties.Settings.Default.FrmMain_Size = Size;
            Properties.Settings.Default.FrmMain_Position = Location;
            // This is the only place in this form that persists settings. Grid toggles, the filter
            // flag and reset values changed elsewhere are written to disk only when the form
            // closes.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shows the progress
        /// </summary>
        /// <param name="sender">The event sender object</param>
        /// <param name="e">The associated event data</param>
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises ProgressChanged on the UI thread, so the bar can be set
            // directly. Reported values must stay within 0..100, because a ProgressBar value
            // outside its range throws.
            tsProgressbar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Starts a job
        /// </summary>
        /// <param name="affectsGrid">If the current job will affect the grid then this is true</param>
        /// <param name="jobName">The name of the job</param>
        /// <param name="jobImage">The image of the job</param>
        /// <param name="dataNeedsCleared">If true, the loaded data is cleared first</param>
        private void StartJob(bool affectsGrid, string jobName, Image jobImage, bool dataNeedsCleared )
        {
            // Busy clears the status text, so the job name is set after it.
            Busy = true;
            SetStatus(jobName, jobImage, false);

            if (dataNeedsCleared)
            {
                // Clearing drops the bound table, the filtered rows, the load info and the undo
                // data together.
                ClearData();
            }

            if (affectsGrid)
            {
                // Row events are detached so RowsRemoved, which calls Enablings, does not fire
                // once per row while a table is rebound. Every StartJob(true, ...) must be paired
                // with EndJob(true, ...), or the handlers stay detached, or get attached twice.
                grdResx.RowsAdded -= dataGridResx_RowsAdded;
                grdResx.RowsRemoved -= dataGridResx_RowsRemoved;
                // Paired with ResumeLayout in EndJob.
                grdResx.SuspendLayout();
            }
        }

        /// <summary>
        /// Ends a job
        /// </summary>
        /// <param name="affectedGrid">If the job affected the grid, then this is true</param>
        /// <param name="jobDoneText">Job done text</param>
        /// <param name="dataChanged">If true, the data needs saving</param>
        private void EndJob(bool affectedGrid, string jobDoneText, bool dataChanged)
        {
            if (affectedGrid)
            {
                // The order matters. Layout resumes and columns are sized before the row events
                // come back, then Busy = false clears the status, NeedsSave is set before
                // Enablings builds the title, and the timestamped done text is written last so
                // Busy does not wipe it.
                grdResx.ResumeLayout();
                AutoSizeGridColumns();
                grdResx.RowsAdded += dataGridResx_RowsAdded;
                grdResx.RowsRemoved += dataGridResx_RowsRemoved;
            }

            Busy = false;
            // NeedsSave is overwritten, not combined, so a job that leaves the data as it was passes
            // the current NeedsSave.
            NeedsSave = dataChanged;
            Enablings();
            SetStatus(jobDoneText, null, true);
        }

        /// <summary>
        /// Gets a list of cultures from a datatable
        /// </summary>
        /// <param name="data">The data</param>
        /// <returns>List of cultures</returns>
        private List<string> GetCultures(DataTable data)
        {
            // A null table yields an empty list. Every column other than Nr, Directory, File and
            // Key, compared without case, counts as a culture, including "Default value". Example:
            // Nr, Key, Default value, de, fr gives ["Default value", "de", "fr"].
            List<string> cultures = new List<string>();
            if (data != null)
            {
				DataColumn[] cols = new DataColumn[data.Columns.Count];
            	data.Columns.CopyTo(cols, 0);
				
                foreach (DataColumn col in cols)
                {
                    if (!col.ColumnName.Equals("Nr", StringComparison.OrdinalIgnoreCase)
                        && !col.ColumnName.Equals("Directory", StringComparison.OrdinalIgnoreCase)
                        && !col.ColumnName.Equals("File", StringComparison.OrdinalIgnoreCase)
                        && !col.ColumnName.Equals("Key", StringComparison.OrdinalIgnoreCase))
                    {
                        cultures.Add(col.ColumnName);
                    }
                }
            }

            return cultures;
        }

        /// <summary>
        /// Removes the rows that are empty (no culture contains any data)
        /// </summary>
        /// <param name="data">The data</param>
        /// <returns>The data with removed rows</returns>
        private DataTable RemoveEmptyRows(DataTable data)
        {
            // The data must not be null, because data.Rows is read below even though GetCultures
            // accepts null.
            List<string> cultures = GetCultures(data);

            // create a counter from the last to first and remove the appropriate rows
            if (data.Rows.Count > 0)
            {
				// The rows are snapshotted into an array and walked from last to first, so each
				// delete leaves the indexes of the rows still to visit unchanged.
				DataRow[] rows = new DataRow[data.Rows.Count];
            	data.Rows.CopyTo(rows, 0);
				
                int cnt = rows.Length - 1;

                for (int i = cnt; i >= 0; i--)
                {
                    // A row is empty when every culture cell is empty after Trim, and a DBNull
                    // cell reads as "". With no culture columns at all, every row counts as empty
                    // and is deleted.
                    bool isEmpty = true;
                    foreach (string culture in cultures)
                    {
                        if (rows[i][culture].ToString().Trim().Length > 0)
                        {
                            isEmpty = false;
                            break;
                        }
                    }

                    if (isEmpty)
                    {
                        rows[i].Delete();
                    }

                    // i runs from cnt down to 0, so progress rises from 0 to 100. Example: cnt = 4
                    // gives 0, 25, 50, 75, 100. A single row (cnt = 0) reports 100 directly
                    // instead of dividing 0 by 0.
                    int progress = (cnt > 0) ? 100 - (int)(i / (double)cnt * 100) : 100;
                    // ReportProgress is valid here because this method only runs inside the
                    // worker's DoWork.
                    bgWorkerMain.ReportProgress(progress);
                }

                // Committing removes the deleted rows from the table and also marks every
                // remaining row as unchanged.
                data.AcceptChanges();
            }

            return data;
        }

        /// <summary>
        /// Returns true if the supplied filename from supplied dir exists in the supplied filetable (dir && filename)
        /// </summary>
        /// <param name="dir">The directory of the file</param>
        /// <param name="fileName">The name of the file</param>
        /// <param name="fileTable">The filetable</param>
        /// <returns>True if the given combination exists in the given table, false otherwise</returns>
        private bool FindFileInTable(string dir, string fileName, DataTable fileTable)
        {
            // This is a linear scan, so file removal costs rows × selected files. Both Directory
            // and File must match, ignoring case, and fileTable must have both columns.
            foreach (DataRow filerow in fileTable.Rows)
            {
                if (filerow["Directory"].ToString().Equals(dir, StringComparison.OrdinalIgnoreCase)
                    && filerow["File"].ToString().Equals(fileName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Finds a certain string within the grid and selects a cell if found
        /// </summary>
        /// <param name="searchValue">The value to be found (string)</param>
        /// <param name="searchUp">If true, the search is done from the last row to the first (order is inverted) otherwise from the first to the last</param>
        /// <param name="matchCase">If true, then the string is searched in a case-sensitive manner</param>
        private void FindInGrid(string searchValue, bool searchUp, bool matchCase)
        {
            // The search starts after the current cell, so repeated calls move on past a match.
            // Going forward, it checks the rest of the current row to the right, then the rows
            // below from their first column. It does not wrap around. CurrentCell must be set.
            // Without matchCase, both sides are upper-cased before Contains.
            if (!searchUp)
            {
                //search to right
                if (grdResx.CurrentCell.ColumnIndex + 1 < grdResx.ColumnCount)
                {
                    for (int i = (grdResx.CurrentCell.ColumnIndex + 1); i < grdResx.ColumnCount; i++)
                    {
                        if (grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i].Value != null)//just so we don't get any NullRefEx
                        {
                            if (matchCase)
                            {
                                //this is case-sensitive
                                if (grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i].Value.ToString().Contains(searchValue))
                                {
                                    grdResx.CurrentCell = grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i];
                                    return;
                                }
                            }
                            else
                            {
                                //this is not case-sensitive
                                if (grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i].Value.ToString().ToUpper().Contains(searchValue.ToUpper()))
                                {
                                    grdResx.CurrentCell = grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i];
                                    return;
                                }
                            }
                        }
                    }
                }

                //search in rows below
                if (grdResx.CurrentCell.RowIndex + 1 < grdResx.Rows.Count)
                {
                    for (int j = (grdResx.CurrentCell.RowIndex + 1); j < grdResx.Rows.Count; j++)
                    {
                        for (int i = 0; i < grdResx.Rows[j].Cells.Count; i++)
                        {
                            if (grdResx.Rows[j].Cells[i].Value != null)//just so we don't get any NullRefEx
                            {
                                if (matchCase)
                                {
                                    //this is case-sensitive
                                    if (grdResx.Rows[j].Cells[i].Value.ToString().Contains(searchValue))
                                    {
                                        grdResx.CurrentCell = grdResx.Rows[j].Cells[i];
                                        return;
                                    }
                                }
                                else
                                {
                                    //this is not case-sensitive
                                    if (grdResx.Rows[j].Cells[i].Value.ToString().ToUpper().Contains(searchValue.ToUpper()))
                                    {
                                        grdResx.CurrentCell = grdResx.Rows[j].Cells[i];
                                        return;
                                    }
                                }   
                            }
                        }
                    }
                }
            }
            else
            {
                //search to left
                if (grdResx.CurrentCell.ColumnIndex > 0)
                {
                    for (int i = (grdResx.CurrentCell.ColumnIndex - 1); i >= 0; i--)
                    {
                        if (grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i].Value != null)//just so we don't get any NullRefEx
                        {
                            if (matchCase)
                            {
                                //this is case-sensitive
                                if (grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i].Value.ToString().Contains(searchValue))
                                {
                                    grdResx.CurrentCell = grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i];
                                    return;
                                }
                            }
                            else
                            {
                                //this is not case-sensitive
                                if (grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i].Value.ToString().ToUpper().Contains(searchValue.ToUpper()))
                                {
                                    grdResx.CurrentCell = grdResx.Rows[grdResx.CurrentCell.RowIndex].Cells[i];
                                    return;
                                }
                            }
                        }
                    }
                }

                //search in rows above
                if (grdResx.CurrentCell.RowIndex > 0)
                {
                    for (int j = (grdResx.CurrentCell.RowIndex - 1); j >= 0; j--)
                    {
                        for (int i = (grdResx.Rows[j].Cells.Count - 1); i >= 0; i--)
                        {
                            if (grdResx.Rows[j].Cells[i].Value != null)//just so we don't get any NullRefEx
                            {
                                if (matchCase)
                                {
                                    //this is case-sensitive
                                    if (grdResx.Rows[j].Cells[i].Value.ToString().Contains(searchValue))
                                    {
                                        grdResx.CurrentCell = grdResx.Rows[j].Cells[i];
                                        return;
                                    }
                                }
                                else
                                {
                                    //this is not case-sensitive
                                    if (grdResx.Rows[j].Cells[i].Value.ToString().ToUpper().Contains(searchValue.ToUpper()))
                                    {
                                        grdResx.CurrentCell = grdResx.Rows[j].Cells[i];
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // This is reached only when no cell in the searched direction matched. The current
            // cell stays where it was.
            MessageBox.Show(this, string.Format("The search term '{0}' was not found.", searchValue), Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Autosizes the grid columns
        /// </summary>
        private void AutoSizeGridColumns()
        {
            // Autosize here means fixed widths by column name, not fitting the content. Example:
            // Nr, Directory and File get 50, Key gets 200, and every language column gets 400.
            if (autosizeColumnsMenuItem.Checked)
            {
                foreach (DataGridViewColumn col in grdResx.Columns)
                {
                    switch (col.Name)
                    {
                        case "Nr":
                            col.Width = 50;
                            break;
                        case "Directory":
                            col.Width = 50;
                            break;
                        case "File":
                            col.Width = 50;
                            break;
                        case "Key":
                            col.Width = 200;
                            break;
                        default:
                            col.Width = 400;
                            break;
                    }
                }
            }

            // Wrapping is applied on every call, whether autosize is on or off.
            if (wrapTextMenuItem.Checked)
            {
                grdResx.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            else
            {
                grdResx.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            }

            // Only the four named columns are coloured. Other columns keep whatever style they
            // already had.
            if (colorColumnsMenuItem.Checked)
            {
                foreach (DataGridViewColumn col in grdResx.Columns)
                {
                    switch (col.Name)
                    {
                        case "Directory":
                            col.DefaultCellStyle.ForeColor = Color.FromArgb(204, 19, 25);
                            break;
                        case "File":
                            col.DefaultCellStyle.ForeColor = Color.FromArgb(208, 117, 12);
                            break;
                        case "Key":
                            col.DefaultCellStyle.ForeColor = Color.FromArgb(14, 156, 206);
                            break;
                        case "Default value":
                            col.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                            break;
                    }
                }
            }
            else
            {
                // Turning colours off sets every column to white on black text, not just the
                // coloured ones.
                foreach (DataGridViewColumn col in grdResx.Columns)
                {
                    col.DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                    col.DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Create undo data
        /// </summary>
        private void CreateUndo()
        {
            // This keeps a copy of the table bound at this moment, so the jobs that change that
            // table in place do not reach it. Undo later binds a copy of this copy.
            undoData = ((DataTable)grdResx.DataSource).Copy();
        }

        /// <summary>
        /// Clear all data
        /// </summary>
        private void ClearData()
        {
            // Undo is dropped together with the data, so a cleared grid cannot be undone.
            grdResx.DataSource = null;
            filteredData = null;
            lastLoadedInfo = null;
            undoData = null;
        }


        /// <summary>
        /// Loads extra registration info like the path to the registration form, etc
        /// </summary>
        private void LoadRegistrationInfo()
        {
            RegisterInfo = Singleton<SerialMngr>.Instance.ExtractRegistrationDataFromFile(Properties.Settings.Default.DataFilePath, false);
        }

        /// <summary>
        /// Handles FormClosing evenet, asks for saving any changes the user made to the file
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering Yes cancels this close, sets the flag and starts the asynchronous save.
            // Event_SavedAs calls Close again when the save succeeded, and NeedsSave is false by
            // then, so the second pass goes straight to SaveForm. Answering No closes without
            // saving.
            if (NeedsSave)
            {
                DialogResult result = MessageBox.Show(this, "Do you want to save the changes you made?", Properties.Settings.Default.AppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                if (result == DialogResult.Yes)
                {
                    e.Cancel = true;
                    closeAfterSaveFlag = true;
                    Save();
                }
            }

            // This runs on every path except Cancel, including the first, cancelled pass of a Yes
            // answer.
            SaveForm();
        }

        /// <summary>
        /// Handles application exit
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the display of the About dialog form
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog();
        }

        /// <summary>
        /// Handles reseting the form settings to their default values
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void resetSettingsMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure you wish to reset settings to default?", Properties.Settings.Default.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The reset values are only held in memory. They reach disk when SaveForm runs on
                // close. The filter flag is not reset.
                Properties.Settings.Default.FrmLoad_CsvPath = string.Empty;
                Properties.Settings.Default.FrmLoad_RbIndex = 0;
                Properties.Settings.Default.FrmLoad_ResxGroupDir = string.Empty; 
                Properties.Settings.Default.FrmMain_Position = new Point(0, 0);
                Properties.Settings.Default.FrmMain_Size = new Size(800, 500);
                Properties.Settings.Default.FrmMain_WindowState = FormWindowState.Normal;
                Properties.Settings.Default.FrmSave_CsvPath = string.Empty;
                Properties.Settings.Default.FrmSave_RbIndex = 0;
                Properties.Settings.Default.FrmSave_ResxGroupDir = string.Empty;

                Properties.Settings.Default.FrmMain_GridColor = true;
                Properties.Settings.Default.FrmMain_GridAutosize = true;
                Properties.Settings.Default.FrmMain_GridWrap = true;
            }

            // This also runs when the answer is No, and then it only re-applies the current
            // settings.
            LoadForm();
        }

        /// <summary>
        /// Handles showing the Load form
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbLoad_Click(object sender, EventArgs e)
        {
            loadMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles showing the Save As dialog
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbSaveAs_Click(object sender, EventArgs e)
        {
            saveAsMenuItem_Click(sender, e);
        }
        
        /// <summary>
        /// Handles removing all rows (clears the datatable
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbClearData_Click(object sender, EventArgs e)
        {
            removeAllRowsMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles removing all rows (clears the datatable
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void removeAllRowsMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure you wish remove the loaded data?", Properties.Settings.Default.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // dataNeedsCleared is true, so StartJob drops the table, the load info and undo.
                // EndJob with false leaves nothing to save.
                StartJob(true, "Clearing data", Properties.Resources.Delete, true);
                EndJob(true, "Data cleared", false);
            }
        }

        /// <summary>
        /// Handles file removal toolbar button click event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbRemoveFiles_Click(object sender, EventArgs e)
        {
            removeFileMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles removing empty rows toolbar button click events
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbRemoveEmptyRows_Click(object sender, EventArgs e)
        {
            removeEmptyRowsMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles removing language columns toolbar button click events
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbRemoveLanguageColumn_Click(object sender, EventArgs e)
        {
            removeLanguageMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles removing key toolbar button click events
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbRemoveKeys_Click(object sender, EventArgs e)
        {
            removeKeysMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles loading of additional data
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void loadAdditionalMenuItem_Click(object sender, EventArgs e)
        {
            // The merge works on a copy, and the grid keeps the old table until the copy is bound
            // below.
            DataTable mergedData = ((DataTable)grdResx.DataSource).Copy();
            bool loaded = false;
            if (mergedData != null)
            {
                FrmLoad frmLoadAdditional = new FrmLoad();
                frmLoadAdditional.Mode = Enums.LoadModes.Additional;

                if (frmLoadAdditional.ShowDialog() == DialogResult.OK)
                {
                    Busy = true;
                    SetStatus("Loading data...", Properties.Resources.Load, false);

                    // Only the four formats below replace this empty table. For any other format
                    // it stays empty and fails the column check unless the loaded data also has no
                    // columns.
                    DataTable additional = new DataTable(InitialTableName);

                    switch (frmLoadAdditional.SelectedFormat)
                    {
                        case Enums.Format.ResxGroup:
                            additional = ResxMngr.Instance.LoadAllResxData(frmLoadAdditional.ResxGroupInfo.Directory, frmLoadAdditional.ResxGroupInfo.Recursive);
                            break;
                        case Enums.Format.Csv:
                            additional = CsvMngr.Instance.ReadCsv(frmLoadAdditional.CsvFileInfo.Path);
                            break;
                        case Enums.Format.Resx:
                            additional = ResxMngr.Instance.LoadResxData(frmLoadAdditional.ResxFileInfo.Path);
                            break;
                        case Enums.Format.Xml:
                            additional = XmlMngr.Instance.ReadXml(frmLoadAdditional.XmlFileInfo.Path);
                            break;
                    }

                    if (additional != null)
                    {
                        // The loaded data must have the same number of columns, in the same order,
                        // with the same case-sensitive names.
                        bool columnsAreIdentical = true;
                        if (additional.Columns.Count != mergedData.Columns.Count)
                        {
                            columnsAreIdentical = false;
                        }
                        else
                        {
                            for (int i = 0; i < mergedData.Columns.Count; i++)
                            {
                                if (!additional.Columns[i].ColumnName.Equals(mergedData.Columns[i].ColumnName))
                                {
                                    columnsAreIdentical = false;
                                    break;
                                }
                            }
                        }

                        if (columnsAreIdentical)
                        {
                        	DataRow[] rows = new DataRow[additional.Rows.Count];
                        	additional.Rows.CopyTo(rows, 0);
							
                            // ImportRow copies each row with its values and row state. Rows whose
                            // keys already exist are appended again, not merged.
                            foreach (DataRow dr in rows)
                            {    
                                mergedData.ImportRow(dr);
                            }
                            loaded = true;
                        }
                        else
                        {
                            MessageBox.Show(this, "Data could not be loaded because the new data structure is not the same.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Data could not be loaded.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                tsProgressbar.Value = 100;
                Refresh();

                grdResx.DataSource = mergedData;
                if (grdResx.Columns.Contains("File"))
                {
                    // After a merge the rows are sorted by File, descending, unlike a full load,
                    // which sorts ascending.
                    grdResx.Sort(grdResx.Columns["File"], ListSortDirection.Descending);
                }
                AutoSizeGridColumns();

                // A cancelled or failed load leaves the data as it was, saved or not.
                NeedsSave = NeedsSave || loaded;
                Busy = false;

                Enablings();
                SetStatus(loaded ? "Additional data loaded" : null, null, true);     
            }
        }

        /// <summary>
        /// Handles load additional toolbar button click event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbLoadAdditional_Click(object sender, EventArgs e)
        {
            loadAdditionalMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles menu option for language removal
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void removeLanguageMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dataToBeModified = (DataTable)grdResx.DataSource;
            if (dataToBeModified != null)
            {
                if (dataToBeModified.Columns.Count > 0)
                {
                    FrmSelectLang2Remove frm = new FrmSelectLang2Remove();
                    frm.DataSource = dataToBeModified;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Busy = true;
                        SetStatus("Saving undo data...", Properties.Resources.Undo, false);
                        CreateUndo();

                        SetStatus("Removing language(s)...", Properties.Resources.RemoveRow, false);

                        // The grid is unbound before columns are removed, so it does not rebuild
                        // once for each removed column.
                        grdResx.DataSource = null;

						DataColumn[] cols = new DataColumn[dataToBeModified.Columns.Count];
						dataToBeModified.Columns.CopyTo(cols, 0);
                        // Columns are walked from a snapshot, last to first, and matched by exact
                        // column name against the dialog's selection.
                        for (int i = cols.Length - 1; i >= 0; i--)
                        {
                            if (frm.SelectedLanguages.Contains(cols[i].ColumnName))
                            {
                                dataToBeModified.Columns.Remove(cols[i]);
                            }
                        }
                        grdResx.DataSource = dataToBeModified;
                        AutoSizeGridColumns();
                        Busy = false;
                        NeedsSave = true;
                        Enablings();
                    }
                }
            }
        }

        /// <summary>
        /// Handles add language toolbar button click event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void toolStripButtonAddLanguage_Click(object sender, EventArgs e)
        {
            addLanguageMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Taggles autosizing of columns
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void autosizeColumnsMenuItem_Click(object sender, EventArgs e)
        {
            // The setting is only changed in memory here. SaveForm writes it to disk on close.
            autosizeColumnsMenuItem.Checked = !autosizeColumnsMenuItem.Checked;
            Properties.Settings.Default.FrmMain_GridAutosize = autosizeColumnsMenuItem.Checked;
            AutoSizeGridColumns();
        }

        /// <summary>
        /// Toggles coloring of columns
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void colorColumnsMenuItem_Click(object sender, EventArgs e)
        {
            colorColumnsMenuItem.Checked = !colorColumnsMenuItem.Checked;
            Properties.Settings.Default.FrmMain_GridColor = colorColumnsMenuItem.Checked;
            AutoSizeGridColumns();
        }

        /// <summary>
        /// Toggles text wrap within columns
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void wrapTextMenuItem_Click(object sender, EventArgs e)
        {
            wrapTextMenuItem.Checked = !wrapTextMenuItem.Checked;
            Properties.Settings.Default.FrmMain_GridWrap = wrapTextMenuItem.Checked;
            AutoSizeGridColumns();
        }

        /// <summary>
        /// Handles the Ctrl-S combination and the save toolbar button to call the save method
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            saveMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles the Ctrl-F combination by opening the find dialog
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmFind frmFind = new FrmFind();
            frmFind.FindStringHistory = lastFindStrings;

            if (frmFind.ShowDialog() == DialogResult.OK)
            {
                // The history list is shared with FrmFind as its history source, and it is changed
                // in place when it is not empty.
                lastFindStrings = IntegrateFindExpression(lastFindStrings, frmFind.FindExpression);
                lastFindCaseSensitive = frmFind.MatchCase;
                lastFindUpSetting = frmFind.SearchUp;

                FindInGrid(frmFind.FindExpression, frmFind.SearchUp, frmFind.MatchCase);

                Enablings();
            }
        }

        /// <summary>
        /// Integrates the find expression into the list
        /// </summary>
        /// <param name="list">The list</param>
        /// <param name="item">The item to be integrated</param>
        /// <returns>A list without a doublette to supplied item with the supplied item added to the beginning</returns>
        private List<string> IntegrateFindExpression(List<string> list, string item)
        {
            // This keeps a most-recent-first history without duplicates, comparing without case.
            // Example: ["abc", "Foo"] with "foo" gives ["foo", "abc"]. An empty list becomes a new
            // list holding only the item. A null list becomes a new empty list, and the item is
            // not added. The list has no size limit.
            if (list != null)
            {
                if (list.Count > 0)
                {
                    bool contained = false;
                    int indexWhereFound = 0;

                    while (!contained && indexWhereFound < list.Count)
                    {
                        if (list[indexWhereFound].Equals(item, StringComparison.OrdinalIgnoreCase))
                        {
                            contained = true;
                        }
                        else
                        {
                            indexWhereFound++;
                        }
                    }

                    if (contained)
                    {
                        list.RemoveAt(indexWhereFound);
                    }

                    list.Insert(0, item);
                }
                else
                {
                    list = new List<string>();
                    list.Add(item);
                }
            }
            else
            {
                list = new List<string>();
            }

            return list;
        }

        /// <summary>
        /// Handles the Find button clicks on the toolbar
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbFind_Click(object sender, EventArgs e)
        {
            findToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles the find previous button click on the more actions toolbar
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbFindPrev_Click(object sender, EventArgs e)
        {
            findPreviousToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles the F3 key press event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void findNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lastFindStrings.Count > 0)
            {
                // Find next always searches forward, whatever direction the dialog last used. Only
                // the case setting is reused.
                FindInGrid(lastFindStrings[0], false, lastFindCaseSensitive);
            }
        }

        /// <summary>
        /// Handles the F3 + Shift key combination
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void findPreviousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lastFindStrings.Count > 0)
            {
                FindInGrid(lastFindStrings[0], true, lastFindCaseSensitive);
            }
        }

        /// <summary>
        /// Handles the find next button click on the "more actions" toolbar
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void tsbFindNext_Click(object sender, EventArgs e)
        {
            findNextToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Ensures the Nr increases by one for each user added row
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void dataGridResx_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            DataTable dataTable = (DataTable)grdResx.DataSource;
            if (dataTable != null)
            {
                if (dataTable.Columns.Contains("Nr"))
                {
                    // The new Nr is one above the largest existing Nr. Example: if the rows hold 1
                    // to 7, the added row gets 8.
                    int maxUsed = DataMngr.Instance.MaxValueFromColumn(dataTable, "Nr") + 1;

                    // UserAddedRow passes the fresh new-row line, so the row the user just started
                    // is the one before it.
                    int rowIndex = e.Row.Index - 1;
                    if (rowIndex >= 0 && rowIndex < grdResx.RowCount)
                    {
                        grdResx.Rows[rowIndex].Cells["Nr"].Value = maxUsed;
                    }
                }
            }
            
            Enablings();
        }

        /// <summary>
        /// Changes the grid state depending on what is left after the row deletion
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void dataGridResx_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            Enablings();
        }

        /// <summary>
        /// Handles the adding of a grid column
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void dataGridResx_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {

        }

        /// <summary>
        /// Handles grid state re-setting
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void dataGridResx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // This also fires for bulk removals unless a job has detached it in StartJob.
            Enablings();
        }

        /// <summary>
        /// Handles the adding of grid rows
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void dataGridResx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        /// <summary>
        /// Shows the need to save
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void grdResx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ending any edit marks the data as changed, even when the value was not changed.
            NeedsSave = true;
            Enablings();
        }

        /// <summary>
        /// Handles the event that the mouse drags over the grid
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void grdResx_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted as a drag effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Handles the end of the drag n drop event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void grdResx_DragDrop(object sender, DragEventArgs e)
        {
            MessageBox.Show(this, "This functionality is not yet implemented.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Handles data errors
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void grdResx_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(this, "Invalid data entered. Please make sure the data is entered in the correct format. ", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Handling DataError here replaces the grid's default error dialog with this message.
            e.Cancel = true;
        }

        /// <summary>
        /// Pastes from clipboard into active cell
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void grdResx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if ((e.KeyCode == Keys.V) && (Clipboard.ContainsText()))
                {
                    // Ctrl+V writes the clipboard text straight into the cell value. It does not
                    // go through edit mode, so CellEndEdit is not raised.
                    grdResx.CurrentCell.Value = Clipboard.GetText(TextDataFormat.Text);
                }
            }
        }

        /// <summary>
        /// Handles showing of the Load form
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void loadMenuItem_Click(object sender, EventArgs e)
        {   
            FrmLoad frm = new FrmLoad();
            frm.Mode = Enums.LoadModes.Data;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The current data, undo and load info are cleared before the new source is even
                // read, so a failed load leaves an empty grid.
                StartJob(true, "Loading data...", Properties.Resources.Load, true);
                object loadInfo = null;

                switch (frm.SelectedFormat)
                {
                    case Enums.Format.ResxGroup:
                        loadInfo = frm.ResxGroupInfo;
                        lastLoadedInfo = loadInfo;
                        break;
                    case Enums.Format.Resx:
                        loadInfo = frm.ResxFileInfo;

                        // convert the resxfiledata to resxgroupdata to maintain overall mechanism
                        FileInfo fi = new FileInfo(frm.ResxFileInfo.Path);
                        // FileInfo.Directory is null when the path has no parent directory, so no
                        // group can be built from it.
                        if (fi.Directory == null)
                        {
                            log.ErrorFormat("Error getting fileinfo '{0}'", fi.ToString());
                            MessageBox.Show(this, "Could not load .Resx file, maybe path was incorrect.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Busy = false;
                            NeedsSave = false;
                            Enablings();

                            return;
                        }
                        else
                        {
                            // loadInfo still names the single file to read. lastLoadedInfo becomes
                            // a recursive group over that file's folder, so Save writes through
                            // the group saver for that folder.
                            ResxGroupData resxGroupData = new ResxGroupData(fi.Directory.FullName, true);
                            lastLoadedInfo = resxGroupData;
                        }
                        break;
                    case Enums.Format.ResourceGroup:
                        loadInfo = frm.ResourceGroupInfo;
                        lastLoadedInfo = loadInfo;
                        break;
                    case Enums.Format.Resource:
                        loadInfo = frm.ResourceFileInfo;

                        // convert the resourcefiledata to resourcegroupdata to maintain overall mechanism
                        FileInfo fi2 = new FileInfo(frm.ResourceFileInfo.Path);
                        if (fi2.Directory == null)
                        {
                            log.ErrorFormat("Error getting fileinfo '{0}'", fi2.ToString());
                            MessageBox.Show(this, "Could not load .Resource file, maybe path was incorrect.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Busy = false;
                            NeedsSave = false;
                            Enablings();

                            return;
                        }
                        else
                        {
                            ResourceGroupData resourceGroupData = new ResourceGroupData(fi2.Directory.FullName, true);
                            lastLoadedInfo = resourceGroupData;
                        }
                        break;
                    case Enums.Format.Csv:
                        loadInfo = frm.CsvFileInfo;
                        lastLoadedInfo = loadInfo;
                        break;
                    case Enums.Format.Xml:
                        loadInfo = frm.XmlFileInfo;
                        lastLoadedInfo = loadInfo;
                        break;
                    case Enums.Format.AndroidGroup:
                        loadInfo = frm.AndroidGroupInfo;
                        lastLoadedInfo = loadInfo;
                        break;
                    case Enums.Format.BlackberryGroup:
                        loadInfo = frm.BlackberryGroupInfo;
                        lastLoadedInfo = loadInfo;
                        break;
                }

                // The handlers are attached per job and removed in the completed handler, because
                // one BackgroundWorker serves every job. Handlers left attached would also run
                // with the next RunWorkerAsync. Busy disables the UI, so a second job cannot start
                // while this one runs, which matters because RunWorkerAsync throws when the worker
                // is busy.
                bgWorkerMain.DoWork += Event_LoadData;
                bgWorkerMain.RunWorkerCompleted += Event_LoadedData;
                bgWorkerMain.ProgressChanged += ProgressChanged;
                bgWorkerMain.RunWorkerAsync(loadInfo);
            }
        }

        /// <summary>
        /// An event which loads the data in another thread
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_LoadData(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. The switch keys on the upper-cased class name of the
            // info object, and a type not listed keeps the empty table made here.
            DataTable toBeLoaded = new DataTable(InitialTableName);
            object info = e.Argument;
            string infoType = info.GetType().Name;

            // 100 is reported before reading starts, so the bar stays full for the whole load.
            bgWorkerMain.ReportProgress(100);

            switch (infoType.ToUpper())
            {
                case "RESXGROUPDATA":
                    ResxGroupData resxGroupData = (ResxGroupData)info;
                    toBeLoaded = ResxMngr.Instance.LoadAllResxData(resxGroupData.Directory, resxGroupData.Recursive);
                    break;
                case "RESXDATA":
                    ResxData resxData = (ResxData)info;
                    toBeLoaded = ResxMngr.Instance.LoadResxData(resxData.Path);
                    break;
                case "RESOURCEGROUPDATA":
                    ResourceGroupData resourceGroupData = (ResourceGroupData)info;
                    toBeLoaded = ResourceMngr.Instance.LoadAllResourceData(resourceGroupData.Directory, resourceGroupData.Recursive);
                    break;
                case "RESOURCEDATA":
                    ResourceData resourceData = (ResourceData)info;
                    toBeLoaded = ResourceMngr.Instance.LoadResourceData(resourceData.Path);
                    break;
                case "CSVDATA":
                    CsvData csvData = (CsvData)info;
                    toBeLoaded = CsvMngr.Instance.ReadCsv(csvData.Path);
                    break;
                case "XMLDATA":
                    XmlData xmlData = (XmlData)info;
                    toBeLoaded = XmlMngr.Instance.ReadXml(xmlData.Path);
                    break;
                case "ANDROIDGROUPDATA":
                    AndroidGroupData andData = (AndroidGroupData)info;
                    toBeLoaded = AndroidManager.Instance.LoadAllAndroidTextResourceXml(andData.Directory, andData.Recursive);
                    break;
                case "BLACKBERRYGROUPDATA":
                    break;
            }

            // filteredData ends up holding the rows the filters removed. It stays null when
            // filters are off, which makes the row label show 0 filtered.
            filteredData = null;
            if (enableFiltersToolStripMenuItem.Checked)
            {
                // The filters are read from the filter file path and matched against the "File"
                // column. The table is passed by ref and may be replaced.
                DataMngr.Instance.ApplyFiltersToDataTable(ref toBeLoaded, ref filteredData, Properties.Settings.Default.FilterFilePath, "File");
            }

            // The result is null when a manager returned null, and the completed handler reports
            // that as a load failure.
            e.Result = toBeLoaded;
        }

        /// <summary>
        /// An event which fires after data has been loaded in another thread
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_LoadedData(object sender, RunWorkerCompletedEventArgs e)
        {
            SetStatus("Displaying data...", Properties.Resources.Load, false);
            grdResx.SuspendLayout();
            if (!bgWorkerMain.CancellationPending)
            {
                DataTable dataTable = (DataTable)e.Result;
                if (dataTable == null)
                {
                    MessageBox.Show(this, "Data could not be loaded. This could be caused by the following reasons:" + Environment.NewLine + "- You do not have access to some of the files" + Environment.NewLine + "- Invalid path was supplied" + Environment.NewLine + "- Other reasons", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    grdResx.DataSource = dataTable;

                    // The sort preference is Nr, then Directory, then File, whichever column
                    // exists first.
                    if (grdResx.Columns.Contains("Nr"))
                    {
                        grdResx.Sort(grdResx.Columns["Nr"], ListSortDirection.Ascending);
                    }
                    else if (grdResx.Columns.Contains("Directory"))
                    {
                        grdResx.Sort(grdResx.Columns["Directory"], ListSortDirection.Ascending);
                    }
                    else if (grdResx.Columns.Contains("File"))
                    {
                        grdResx.Sort(grdResx.Columns["File"], ListSortDirection.Ascending);
                    }
                }
            }
            else
            {
                SetStatus("Load cancelled", null, true);
            }

            // EndJob runs for every outcome, including a null result, and always leaves NeedsSave
            // false after a load.
            EndJob(true, "Data successfully loaded", false);
            
            grdResx.ResumeLayout();

            // These three removals must match the three attachments in loadMenuItem_Click exactly.
            bgWorkerMain.DoWork -= Event_LoadData;
            bgWorkerMain.RunWorkerCompleted -= Event_LoadedData;
            bgWorkerMain.ProgressChanged -= ProgressChanged;
        }

        /// <summary>
        /// Handles the saving raise
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Handles the saving raise
        /// </summary>
        private void Save()
        {
            // Save reuses the Save As worker with the last load or Save As target. Without a
            // target it does nothing.
            if (lastLoadedInfo != null)
            {
                Busy = true;
                SetStatus("Saving...", Properties.Resources.Save, false);

                bgWorkerMain.DoWork += Event_SaveAs;
                bgWorkerMain.RunWorkerCompleted += Event_SavedAs;
                bgWorkerMain.ProgressChanged += ProgressChanged;
                bgWorkerMain.RunWorkerAsync(lastLoadedInfo);
            }
        }

        /// <summary>
        /// Handles the saving of the data
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void saveAsMenuItem_Click(object sender, EventArgs e)
        {
            FrmSave frmSave = new FrmSave();
            if (frmSave.ShowDialog() == DialogResult.OK)
            {
                Busy = true;
                SetStatus("Saving...", Properties.Resources.SaveAs, false);
                object saveInfo = null;

                switch (frmSave.SelectedFormat)
                {
                    case Enums.Format.ResxGroup:
                        saveInfo = frmSave.ResxGroupInfo;
                        break;       
                    case Enums.Format.ResourceGroup:
                        saveInfo = frmSave.ResourceGroupInfo;
                        break;
                    case Enums.Format.Csv:
                        saveInfo = frmSave.CsvFileData;
                        break;
                    case Enums.Format.Xml:
                        saveInfo = frmSave.XmlFileData;
                        break;
                    case Enums.Format.AndroidGroup:
                        saveInfo = frmSave.AndroidGroupInfo;
                        break;
                    case Enums.Format.BlackberryGroup:
                        saveInfo = frmSave.BlackberryGroupInfo;
                        break;
                }
                // The new target replaces the load info before saving, so later plain saves and
                // the window title use it.
                lastLoadedInfo = saveInfo;

                bgWorkerMain.DoWork += Event_SaveAs;
                bgWorkerMain.RunWorkerCompleted += Event_SavedAs;
                bgWorkerMain.ProgressChanged += ProgressChanged;
                bgWorkerMain.RunWorkerAsync(saveInfo);
            }
        }

        /// <summary>
        /// Event occuring for the savage job progress
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_SaveAs(object sender, DoWorkEventArgs e)
        {
            object saveInfo = e.Argument;
            string infoType = saveInfo.GetType().Name;
            bool dataSaved = false;

            if (grdResx.DataSource != null)
            {
                // A committed copy is saved. Rows marked deleted are dropped from it, and the
                // bound table itself is left as it is.
                DataTable saving = ((DataTable)grdResx.DataSource).Copy();
                saving.AcceptChanges();

                switch (infoType.ToUpper())
                {
                    case "RESXGROUPDATA":
                    case "RESXDATA":
                        ResxGroupData resxGroupData = (ResxGroupData)saveInfo;
                        dataSaved = ResxMngr.Instance.SaveResxGroup(saving, resxGroupData.Directory);
                        break;
                    case "RESOURCEGROUPDATA":
                    case "RESOURCEDATA":
                        ResourceGroupData resourceGroupData = (ResourceGroupData)saveInfo;
                        dataSaved = ResourceMngr.Instance.SaveResourceGroup(saving, resourceGroupData.Directory);
                        break;
                    case "CSVDATA":
                        CsvData csvData = (CsvData)saveInfo;
                        // The separator is picked by index into Enums.CsvSeparators, so
                        // SeparatorIndex must be a valid index there. The last argument caps how
                        // many rows the CSV saver scans.
                        dataSaved = CsvMngr.Instance.SaveCsv(saving, csvData.Path, Enums.CsvSeparators[csvData.SeparatorIndex], csvData.IncludeHeaders, Properties.Settings.Default.MaxNrCvsRowsToScan);
                        break;
                    case "XMLDATA":
                        XmlData xmlData = (XmlData)saveInfo;
                        dataSaved = XmlMngr.Instance.SaveXml(saving, xmlData.Path);
                        break;
                    case "ANDROIDGROUPDATA":
                    case "ANDROIDDATA":
                        AndroidGroupData andData = (AndroidGroupData)saveInfo;
                        dataSaved = AndroidManager.Instance.SaveAndroidGroup(saving, andData.Directory);
                        break;
                    case "BLACKBERRYGROUPDATA":
                    case "BLACKBERRYDATA":
                        break;
                }
            }

            // dataSaved stays false when no table is bound or the type did not match a case.
            bgWorkerMain.ReportProgress(100);

            e.Result = dataSaved;
        }

        /// <summary>
        /// A final event on Saving with custom settings (directory, or path)
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_SavedAs(object sender, RunWorkerCompletedEventArgs e)
        {
            bool saved = false;
            if (!bgWorkerMain.CancellationPending)
            {
                saved = (bool)e.Result;
                if (!saved)
                {
                    MessageBox.Show(this, "Data was NOT saved. Maybe some necessary columns are missing", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(this, "Save canceled", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // These removals must match the attachments made by both Save and
            // saveAsMenuItem_Click.
            bgWorkerMain.DoWork -= Event_SaveAs;
            bgWorkerMain.RunWorkerCompleted -= Event_SavedAs;
            bgWorkerMain.ProgressChanged -= ProgressChanged;

            // A save that failed keeps the data marked unsaved and the form open, and drops the
            // close that was waiting for it.
            Busy = false;
            NeedsSave = NeedsSave && !saved;
            Enablings();
            SetStatus(saved ? "Data saved successfully" : null, null, true);

            // The flag is set only by FrmMain_FormClosing. After a save NeedsSave is false, so the
            // second Close does not prompt again.
            closeAfterSaveFlag = closeAfterSaveFlag && saved;
            if (closeAfterSaveFlag)
            {
                Close();
            }
        }

        /// <summary>
        /// Handles removal of rows that do not have a culture containing data
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void removeEmptyRowsMenuItem_Click(object sender, EventArgs e)
        {
            CreateUndo();

            DataTable dataTable = (DataTable)grdResx.DataSource;
            if (dataTable != null)
            {
                if (MessageBox.Show(this, "Are you sure you wish remove the empty rows (ones that do not have value in any language)?", Properties.Settings.Default.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Busy = true;
                    SetStatus("Removing empty rows...", Properties.Resources.RemoveEmptyRow, false);

                    // The grid is unbound before the worker changes the table, so the control does
                    // not react to changes made from another thread.
                    grdResx.DataSource = null;

                    // Rows deleted in the grid leave the table first, as Copy default value does,
                    // so the job never reads a deleted row.
                    dataTable.AcceptChanges();
                    bgWorkerMain.DoWork += Event_RemoveEmptyRows;
                    bgWorkerMain.RunWorkerCompleted += Event_RemovedEmptyRows;
                    bgWorkerMain.ProgressChanged += ProgressChanged;
                    bgWorkerMain.RunWorkerAsync(dataTable);
                }
            }
        }

        /// <summary>
        /// The main work for removing empty rows
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_RemoveEmptyRows(object sender, DoWorkEventArgs e)
        {
            DataTable dataTable = (DataTable)e.Argument;
            e.Result = RemoveEmptyRows(dataTable);
        }

        /// <summary>
        /// The post-actions for removing empty rows
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_RemovedEmptyRows(object sender, RunWorkerCompletedEventArgs e)
        {
            grdResx.DataSource = e.Result;

            bgWorkerMain.DoWork -= Event_RemoveEmptyRows;
            bgWorkerMain.RunWorkerCompleted -= Event_RemovedEmptyRows;
            bgWorkerMain.ProgressChanged -= ProgressChanged;

            AutoSizeGridColumns();
            Busy = false;
            NeedsSave = true;
            Enablings();
        }

        /// <summary>
        /// Handles removal of resx files from loaded data 
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void removeFileMenuItem_Click(object sender, EventArgs e)
        {
            if (grdResx.DataSource != null)
            {
                FrmSelectFiles frmSelectFiles = new FrmSelectFiles();
                // The dialog receives a copy, so nothing it does can alter the bound table.
                frmSelectFiles.FileTable = ((DataTable)grdResx.DataSource).Copy();
                if (frmSelectFiles.ShowDialog() == DialogResult.OK)
                {
                    SetStatus("Saving undo data...", Properties.Resources.Undo, false);
                    CreateUndo();
                    Busy = true;
                    SetStatus("Removing files...", Properties.Resources.RemoveRow, false);
                    // tempTable hands the table to the worker and is nulled when the worker
                    // finishes. Only one job can use it at a time, because Busy blocks starting
                    // another.
                    tempTable = (DataTable)grdResx.DataSource;
                    grdResx.DataSource = null;
                    // Rows deleted in the grid leave the table first, as Copy default value does,
                    // so the job never reads a deleted row.
                    tempTable.AcceptChanges();

                    bgWorkerMain.DoWork += Event_RemoveFile;
                    bgWorkerMain.RunWorkerCompleted += Event_RemovedFile;
                    bgWorkerMain.ProgressChanged += ProgressChanged;
                    bgWorkerMain.RunWorkerAsync(frmSelectFiles.SelectedFileTable);
                }
            }
        }

        /// <summary>
        /// Event occuring for the file removal job progress
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_RemoveFile(object sender, DoWorkEventArgs e)
        {
            DataTable selectedFiles = (DataTable)e.Argument;

            // If either table is empty, the data passes through unchanged as a copy.
            if (tempTable.Rows.Count > 0 && selectedFiles.Rows.Count > 0)
            {
                grdResx.DataSource = null;
                int cnt = tempTable.Rows.Count - 1;
				
				DataRow[] rows = new DataRow[tempTable.Rows.Count];
				tempTable.Rows.CopyTo(rows, 0);
				
                for (int i = cnt; i >= 0; i--)
                {
                    if (FindFileInTable(rows[i]["Directory"].ToString(), rows[i]["File"].ToString(), selectedFiles))
                    {
                        tempTable.Rows[i].Delete();
                    }

                    // This uses the same 0→100 formula as RemoveEmptyRows. Example: cnt = 2 gives
                    // 0, 50, 100.
                    int progress = (cnt > 0) ? 100 - (int)(i / (double)cnt * 100) : 100;
                    bgWorkerMain.ReportProgress(progress);
                }

                tempTable.AcceptChanges();
            }

            // A copy is returned and the field is cleared, so no reference to the table stays in
            // tempTable.
            e.Result = tempTable.Copy();
            tempTable = null;
        }

        /// <summary>
        /// An event which fires after the data has been removed and the removal job has finished
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_RemovedFile(object sender, RunWorkerCompletedEventArgs e)
        {
            grdResx.DataSource = e.Result;
            AutoSizeGridColumns();

            bgWorkerMain.DoWork -= Event_RemoveFile;
            bgWorkerMain.RunWorkerCompleted -= Event_RemovedFile;
            bgWorkerMain.ProgressChanged -= ProgressChanged;

            Busy = false;
            NeedsSave = true;
            Enablings();
        }

        /// <summary>
        /// Handles removal of selected keys
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void removeKeysMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dataTable = (DataTable)grdResx.DataSource;

            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    // first show the dialog with formatted list of keys
                    FrmSelectKeys frmSelectKeys = new FrmSelectKeys();
                    // A copy again, so the key dialog cannot change the bound table.
                    frmSelectKeys.KeysTable = dataTable.Copy();
                    if (frmSelectKeys.ShowDialog() == DialogResult.OK)
                    {
                        Busy = true;
                        SetStatus("Saving undo data...", Properties.Resources.Undo, false);
                        CreateUndo();

                        SetStatus("Removing keys...", Properties.Resources.RemoveKey, false);
                        tempTable = (DataTable)grdResx.DataSource;
                        grdResx.DataSource = null;
                        // Rows deleted in the grid leave the table first, as Copy default value does,
                        // so the job never reads a deleted row.
                        tempTable.AcceptChanges();

                        bgWorkerMain.DoWork += Event_RemoveKeys;
                        bgWorkerMain.RunWorkerCompleted += Event_RemovedKeys;
                        bgWorkerMain.ProgressChanged += ProgressChanged;
                        bgWorkerMain.RunWorkerAsync(frmSelectKeys.SelectedKeys);
                    }
                }
            }
        }

        /// <summary>
        /// Worker thread for removing selected keys
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_RemoveKeys(object sender, DoWorkEventArgs e)
        {
            List<string> selectedKeys = (List<string>)e.Argument;

            int cnt = tempTable.Rows.Count - 1;

			DataRow[] rows = new DataRow[tempTable.Rows.Count];
			tempTable.Rows.CopyTo(rows, 0);
			
            for (int i = cnt; i >= 0; i--)
            {
                // get a real key to look for = strip any pluralification
                if (selectedKeys.Contains(ResxMngr.Instance.GetKey(rows[i]["Key"].ToString())))
                {
                    tempTable.Rows[i].Delete();
                }

                int progress = (cnt > 0) ? 100 - (int)(i / (double)cnt * 100) : 100;
                bgWorkerMain.ReportProgress(progress);
            }

            // Commits the deletions before the copy is taken, so the copy holds only the remaining
            // rows.
            tempTable.AcceptChanges();
            e.Result = tempTable.Copy();
            tempTable = null;
        }

        /// <summary>
        /// An event fired when removing keys is done
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_RemovedKeys(object sender, RunWorkerCompletedEventArgs e)
        {
            grdResx.DataSource = e.Result;
            AutoSizeGridColumns();

            bgWorkerMain.DoWork -= Event_RemoveKeys;
            bgWorkerMain.RunWorkerCompleted -= Event_RemovedKeys;
            bgWorkerMain.ProgressChanged -= ProgressChanged;

            Busy = false;
            NeedsSave = true;
            Enablings();
        }

        /// <summary>
        /// Handles addition of languages
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void addLanguageMenuItem_Click(object sender, EventArgs e)
        {
            // tempTable is set before the dialog and is not cleared if the dialog is cancelled.
            tempTable = (DataTable)grdResx.DataSource;

            if (tempTable != null)
            {
                FrmSelectLang2Add frm = new FrmSelectLang2Add();
                frm.DataSource = tempTable;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Busy = true;
                    SetStatus("Saving undo data...", Properties.Resources.Undo, false);
                    CreateUndo();

                    SetStatus("Adding language(s)...", Properties.Resources.AddColumn, false);

                    grdResx.DataSource = null;
                    // Rows deleted in the grid leave the table first, as Copy default value does,
                    // so the job never reads a deleted row.
                    tempTable.AcceptChanges();

                    foreach (string lang in frm.SelectedLanguages)
                    {
                        // Languages that already exist are skipped, so choosing an existing column
                        // adds nothing.
                        if (!tempTable.Columns.Contains(lang))
                        {
                            // Columns.Add with only a name creates a string column whose cells
                            // start as DBNull.
                            tempTable.Columns.Add(lang);
                        }
                    }

                    // Default values are copied only when asked for and when a "Default value"
                    // column exists. Otherwise the new columns stay empty.
                    if (frm.CopyDefaultValues && tempTable.Columns.Contains("Default value"))
                    {
                        SetStatus("Copying default values...", Properties.Resources.CopyDefaultValues, false);

                        bgWorkerMain.DoWork += Event_CopyDefaultValues;
                        bgWorkerMain.RunWorkerCompleted += Event_CopiedDefaultValues;
                        bgWorkerMain.ProgressChanged += ProgressChanged;
                        bgWorkerMain.RunWorkerAsync(frm.SelectedLanguages);
                    }
                    else
                    {
                        grdResx.DataSource = tempTable;
                        AutoSizeGridColumns();
                        Busy = false;
                        NeedsSave = true;
                        Enablings();
                    }
                }
            }
        }

        /// <summary>
        /// Performs the copying of the default values for all the new cultures
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void Event_CopyDefaultValues(object sender, DoWorkEventArgs e)
        {
            List<string> selectedLanguages = (List<string>)e.Argument;

            // Progress rises with each row, processed ÷ rows × 100. Example: 4 rows give 25, 50,
            // 75, 100. With no rows the loop never runs, so there is no division by zero.
            int rowCount = tempTable.Rows.Count;
            int indexProcessed = 0;
            
			DataRow[] rows = new DataRow[tempTable.Rows.Count];
			tempTable.Rows.CopyTo(rows, 0);
			
			foreach (DataRow dr in rows)
			{
				foreach (string lang in selectedLanguages)
				{
					// Every cell of the selected languages is overwritten, including cells in a
					// selected language that already existed and had values. A DBNull default is
					// written as "".
					dr[lang] = dr["Default value"].ToString();
				}
				indexProcessed++;

				int progress = (int)((indexProcessed / (double)rowCount) * 100);

				bgWorkerMain.ReportProgress(progress);
			}
            
            e.Result = tempTable.Copy();
            tempTable = null;
        }

        /// <summary>
        /// An event fired when the default values are copied to the new columns
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_CopiedDefaultValues(object sender, RunWorkerCompletedEventArgs e)
        {
            SetStatus("Displaying data...", Properties.Resources.CopyDefaultValues, false);
            grdResx.DataSource = e.Result;
            AutoSizeGridColumns();

            bgWorkerMain.DoWork -= Event_CopyDefaultValues;
            bgWorkerMain.RunWorkerCompleted -= Event_CopiedDefaultValues;
            bgWorkerMain.ProgressChanged -= ProgressChanged;

            Busy = false;
            NeedsSave = true;
            Enablings();
        }

        /// <summary>
        /// Handles toolbar and main menu button clicks, and performs the action of copying default value according to settings
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void copyDefaultValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCopyDefaultValueOptions frm = new FrmCopyDefaultValueOptions();
            frm.CopyOptions = CopyDefValueOptions;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // save the copy default values options
                CopyDefValueOptions = frm.CopyOptions;

                DataTable dataTable = (DataTable)grdResx.DataSource;
                dataTable.AcceptChanges();

                if (dataTable != null)
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        Busy = true;
                        SetStatus("Saving undo data...", Properties.Resources.Undo, false);
                        CreateUndo();

                        SetStatus("Copying default values...", Properties.Resources.CopyDefaultValues, false);
                        grdResx.DataSource = null;

                        bgWorkerMain.DoWork += Event_CopyDefaultValues2EmptyCells;
                        bgWorkerMain.RunWorkerCompleted += Event_CopiedDefaultValues2EmptyCells;
                        bgWorkerMain.ProgressChanged += ProgressChanged;
                        bgWorkerMain.RunWorkerAsync(dataTable);
                    }
                }
            }
        }

        /// <summary>
        /// Executes the action of copying the default values to empty cells
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void Event_CopyDefaultValues2EmptyCells(object sender, DoWorkEventArgs e)
        {
            DataTable dataTable = (DataTable)e.Argument;

            if (dataTable != null)
            {
                // copy the default values accordingly
                string prefix = string.Empty;
                string suffix = string.Empty;
                // Without options, the default value is copied with no prefix or suffix.
                if (CopyDefValueOptions != null)
                {
                    prefix = CopyDefValueOptions.Prefix;
                    suffix = CopyDefValueOptions.Suffix;
                }

                List<string> cultures = GetCultures(dataTable);

				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					foreach (string culture in cultures)
					{
						// Only cells that are exactly empty are filled. Unlike RemoveEmptyRows
						// there is no Trim, so whitespace-only cells are left as they are. The
						// "Default value" column is its own source and is skipped.
						if (dataTable.Rows[i][culture].ToString().Length == 0 
							&& !culture.Equals("Default value", StringComparison.OrdinalIgnoreCase))
						{
							// Example: prefix "[", suffix "]" and default "Save" give "[Save]".
							dataTable.Rows[i][culture] = prefix + dataTable.Rows[i]["Default value"].ToString() + suffix;
						}
					}

					int progress = (int)((i + 1) / (double)dataTable.Rows.Count * 100);
					bgWorkerMain.ReportProgress(progress);
				}
			}

            // The same table object that was passed in is returned, changed in place.
            e.Result = dataTable;
        }

        /// <summary>
        /// An event after copying the default values to empty cells is done
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_CopiedDefaultValues2EmptyCells(object sender, RunWorkerCompletedEventArgs e)
        {
            grdResx.DataSource = e.Result;
            AutoSizeGridColumns();

            bgWorkerMain.DoWork -= Event_CopyDefaultValues2EmptyCells;
            bgWorkerMain.RunWorkerCompleted -= Event_CopiedDefaultValues2EmptyCells;
            bgWorkerMain.ProgressChanged -= ProgressChanged;

            Busy = false;
            NeedsSave = true;
            Enablings();
        }

        /// <summary>
        /// Handles undo event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A copy is bound, so later edits cannot reach the stored undo table. Undo has one
            // level: it is cleared here and becomes available again only after the next operation
            // stores undo data.
            grdResx.DataSource = undoData.Copy();
            undoData = null;
            NeedsSave = true;
            Enablings();
        }
        
        /// <summary>
        /// Handles undo data button click event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void tsbUndo_Click(object sender, EventArgs e)
        {
            undoToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles license activation menu item click event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void activateLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmActivateLicense frm = new FrmActivateLicense();
            frm.ShowDialog();
        }

        /// <summary>
        /// Enables the filters from the filter settings
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void filtersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmFilters frm = new FrmFilters();
            frm.ShowDialog();

            // Filters are re-applied whether the dialog was confirmed or not.
            ApplyFilters();
        }

        /// <summary>
        /// Toggles the filters
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void enableFiltersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            enableFiltersToolStripMenuItem.Checked = !enableFiltersToolStripMenuItem.Checked;
            tsbFiltersEnabled.Checked = enableFiltersToolStripMenuItem.Checked;
            Properties.Settings.Default.FrmMain_FiltersEnabled = enableFiltersToolStripMenuItem.Checked;

            ApplyFilters();
        }

        /// <summary>
        /// Handles filters button click event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void tsbFiltersEnabled_Click(object sender, EventArgs e)
        {
            enableFiltersToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Applies the filters in any case of modifying the data in the grid when filters are enabled
        /// </summary>
        private void ApplyFilters()
        {
            StartJob(true, "Adjusting filters", Properties.Resources.Funnel, false);

            // With filters off, an empty filter path is passed. The patch code uses the same call
            // to get back the unfiltered data.
            string filters = (enableFiltersToolStripMenuItem.Checked) ? Properties.Settings.Default.FilterFilePath : string.Empty;
            DataTable originalData = (DataTable)grdResx.DataSource;
            // The grid is unbound while rows move between the tables, as the other jobs do, so it
            // does not keep a current cell on a row that the filters take away.
            grdResx.DataSource = null;
            DataMngr.Instance.ApplyFiltersToDataTable(ref originalData, ref filteredData, filters, "File");
            grdResx.DataSource = originalData;

            // Any bound table marks the data as changed after filters are toggled.
            EndJob(true, (enableFiltersToolStripMenuItem.Checked) ? "Filters turned on" : "Filters turned off", grdResx.DataSource != null);
        }

        /// <summary>
        /// Handles showing of the Load form for patching
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The associated event arguments</param>
        private void loadPatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmLoad frm = new FrmLoad();
            frm.Mode = Enums.LoadModes.Patch;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StartJob(true, "Patching data...", Properties.Resources.LoadPatch, false);
                object loadInfo = null;

                switch (frm.SelectedFormat)
                {
                    case Enums.Format.ResxGroup:
                        loadInfo = frm.ResxGroupInfo;
                        break;
                    case Enums.Format.Resx:
                        loadInfo = frm.ResxFileInfo;

                        // convert the resxfiledata to resxgroupdata to maintain overall mechanism
                        FileInfo fi = new FileInfo(frm.ResxFileInfo.Path);
                        if (fi.Directory == null)
                        {
                            log.ErrorFormat("Error getting fileinfo '{0}'", fi.ToString());
                            MessageBox.Show(this, "Could not load .Resx file, maybe path was incorrect.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Busy = false;
                            NeedsSave = false;
                            Enablings();

                            return;
                        }
                        break;
                    case Enums.Format.ResourceGroup:
                        loadInfo = frm.ResourceGroupInfo;
                        break;
                    case Enums.Format.Resource:
                        loadInfo = frm.ResourceFileInfo;

                        // convert the resourcefiledata to resourcegroupdata to maintain overall mechanism
                        FileInfo fi2 = new FileInfo(frm.ResourceFileInfo.Path);
                        if (fi2.Directory == null)
                        {
                            log.ErrorFormat("Error getting fileinfo '{0}'", fi2.ToString());
                            MessageBox.Show(this, "Could not load .Resource file, maybe path was incorrect.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Busy = false;
                            NeedsSave = false;
                            Enablings();

                            return;
                        }
                        break;
                    case Enums.Format.Csv:
                        loadInfo = frm.CsvFileInfo;
                        break;
                    case Enums.Format.Xml:
                        loadInfo = frm.XmlFileInfo;
                        break;
                }

                // Rows deleted in the grid leave the table first, as Copy default value does,
                // so the patch never reads a deleted row.
                if (grdResx.DataSource != null)
                {
                    ((DataTable)grdResx.DataSource).AcceptChanges();
                }

                // In patch mode only the formats listed above set loadInfo, and they also decide
                // which case the worker's switch takes.
                bgWorkerMain.DoWork += Event_LoadPatchData;
                bgWorkerMain.RunWorkerCompleted += Event_LoadedPatchData;
                bgWorkerMain.ProgressChanged += ProgressChanged;
                bgWorkerMain.RunWorkerAsync(loadInfo);
            }
        }

        /// <summary>
        /// An event which loads the data for the patching in another thread
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_LoadPatchData(object sender, DoWorkEventArgs e)
        {
            DataTable toBeLoaded = new DataTable(InitialTableName);
            object info = e.Argument;
            string infoType = info.GetType().Name;

            switch (infoType.ToUpper())
            {
                case "RESXGROUPDATA":
                    ResxGroupData resxGroupData = (ResxGroupData)info;
                    toBeLoaded = ResxMngr.Instance.LoadAllResxData(resxGroupData.Directory, resxGroupData.Recursive);
                    break;
                case "RESXDATA":
                    ResxData resxData = (ResxData)info;
                    toBeLoaded = ResxMngr.Instance.LoadResxData(resxData.Path);
                    break;
                case "RESOURCEGROUPDATA":
                    ResourceGroupData resourceGroupData = (ResourceGroupData)info;
                    toBeLoaded = ResourceMngr.Instance.LoadAllResourceData(resourceGroupData.Directory, resourceGroupData.Recursive);
                    break;
                case "RESOURCEDATA":
                    ResourceData resourceData = (ResourceData)info;
                    toBeLoaded = ResourceMngr.Instance.LoadResourceData(resourceData.Path);
                    break;
                case "CSVDATA":
                    CsvData csvData = (CsvData)info;
                    toBeLoaded = CsvMngr.Instance.ReadCsv(csvData.Path);
                    break;
                case "XMLDATA":
                    XmlData xmlData = (XmlData)info;
                    toBeLoaded = XmlMngr.Instance.ReadXml(xmlData.Path);
                    break;
            }

            DataTable patchedData = null;
            if (toBeLoaded != null)
            {
                // load unfiltered data
                patchedData = (DataTable)grdResx.DataSource;
                DataMngr.Instance.ApplyFiltersToDataTable(ref patchedData, ref filteredData, string.Empty, "File");

                // apply patch
                List<string> ids = new List<string>();
                // Rows of the patch are matched to existing rows by Directory, File and Key
                // together.
                ids.Add("Directory");
                ids.Add("File");
                ids.Add("Key");

                // "Default value" and "Nr" are passed as the columns to leave out of the patch.
                List<string> omittables = new List<string>();
                omittables.Add("Default value");
                omittables.Add("Nr");

                if (!DataMngr.ApplyDataPatch(ref patchedData, toBeLoaded, ids, omittables))
                {
                    // A null result makes the completed handler report the patch as failed.
                    patchedData = null;
                }

                // load filtered data
                if (patchedData != null)
                {
                    // The filters are applied again only after patching, so rows that were hidden
                    // before stay hidden.
                    if (enableFiltersToolStripMenuItem.Checked)
                    {
                        DataMngr.Instance.ApplyFiltersToDataTable(ref patchedData, ref filteredData, Properties.Settings.Default.FilterFilePath, "File");
                    }
                }
            }

            // A single 100 report, because patching gives no finer progress.
            bgWorkerMain.ReportProgress(100);

            e.Result = patchedData;
        }

        /// <summary>
        /// An event which fires after patch data has been loaded in another thread
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void Event_LoadedPatchData(object sender, RunWorkerCompletedEventArgs e)
        {
            SetStatus("Processing data...", Properties.Resources.LoadPatch, false);
            if (!bgWorkerMain.CancellationPending)
            {
                DataTable dataTable = (DataTable)e.Result;
                if (dataTable == null)
                {
                    MessageBox.Show(this, "Patch data could not be loaded. This could be caused by the following reasons:" + Environment.NewLine + "- You do not have access to some of the files" + Environment.NewLine + "- Invalid path was supplied" + Environment.NewLine + "- Other reasons", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    bgWorkerMain.DoWork -= Event_LoadPatchData;
                    bgWorkerMain.RunWorkerCompleted -= Event_LoadedPatchData;
                    bgWorkerMain.ProgressChanged -= ProgressChanged;

                    EndJob(true, "Patching failed", NeedsSave);
                }
                else
                {
                    // The grid is unbound first, so it rebuilds even when the patched table is the
                    // same object that was already bound.
                    grdResx.DataSource = null;
                    grdResx.DataSource = dataTable;
                    AutoSizeGridColumns();

                    NeedsSave = true;

                    bgWorkerMain.DoWork -= Event_LoadPatchData;
                    bgWorkerMain.RunWorkerCompleted -= Event_LoadedPatchData;
                    bgWorkerMain.ProgressChanged -= ProgressChanged;

                    // dataChanged true keeps the data marked unsaved after EndJob resets
                    // NeedsSave.
                    EndJob(true, "Patching successfully completed", true);
                }
            }
            else
            {
                bgWorkerMain.DoWork -= Event_LoadPatchData;
                bgWorkerMain.RunWorkerCompleted -= Event_LoadedPatchData;
                bgWorkerMain.ProgressChanged -= ProgressChanged;

                EndJob(true, "Patching cancelled", NeedsSave);
            }
        }

        /// <summary>
        /// Handles load patch button click event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void tsbLoadPatch_Click(object sender, EventArgs e)
        {
            loadPatchToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Configures the grid context menu on opening
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void contextMenuStripGrid_Opening(object sender, CancelEventArgs e)
        {
            // The cell selection is turned into whole-row selection, with each row counted once.
            // The new-row line is skipped, so the menu item is enabled only when a data row is
            // involved.
            List<int> rowsAffected = new List<int>();
            foreach (DataGridViewCell cell in grdResx.SelectedCells)
            {
                if (!rowsAffected.Contains(cell.RowIndex))
                {
                    rowsAffected.Add(cell.RowIndex);
                }
            }

            foreach (int rowIndex in rowsAffected)
            {
                if (!grdResx.Rows[rowIndex].IsNewRow)
                {
                    grdResx.Rows[rowIndex].Selected = true;
                }
            }

            if (grdResx.SelectedRows.Count == 0)
            {
                addToIgnoreListToolStripMenuItem.Enabled = false;
            }
            else
            {
                addToIgnoreListToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Adds a file associated with a selected row to the ignore list
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event args</param>
        private void addToIgnoreListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every selected row must have a File value. Each file name is added once, compared
            // with case.
            if (grdResx.SelectedRows.Count > 0)
            {
                try
                {
                    // read the file
                    List<string> filters = DataMngr.Instance.GetFilters(Properties.Settings.Default.FilterFilePath, true);

                    // add each row's file info to the filters list
                    int nrAdded = 0;
                    foreach (DataGridViewRow dgvr in grdResx.SelectedRows)
                    {
                        string filename = dgvr.Cells["File"].Value.ToString();
                        if (!filters.Contains(filename))
                        {
                            filters.Add(filename);
                            nrAdded++;
                        }
                    }

                    // save it
                    DataMngr.Instance.SaveFilters(Properties.Settings.Default.FilterFilePath, filters);

                    MessageBox.Show(this, string.Format("{0} files added to filters.", nrAdded), Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // refresh the grid
                    ApplyFilters();
                }
                catch (Exception ex)
                {
                    // Any failure while reading, changing or writing the filter list is logged,
                    // and the message names the first selected row's file.
                    log.Error("Error while adding file to filter", ex);
                    MessageBox.Show(this, string.Format("Error while adding file '{0}' to filter. Please try again.", grdResx.SelectedRows[0].Cells["File"].Value), Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(this, "Please select a single whole row in the grid first then try again.", Properties.Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
