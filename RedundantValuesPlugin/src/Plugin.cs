using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using QuaneVan.Business.Managers;
using QuaneVan.Plugins;
using QuaneVan.Utils;

namespace QuaneVan
{
    [QuaneVanPlugin]
    public class Plugin : IQuaneVanPlugin
    {
        #region Private fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private BackgroundWorker bgWorker = new BackgroundWorker();

        #endregion

        #region Implementation of IQuaneVanPlugin

        /// <summary>
        ///     Reference to the parent form.
        /// </summary>
        public Form ParentForm
        {
            get;
            set;
        }

        /// <summary>
        ///     The name of the application, this is used when opening new dialogs
        /// </summary>
        public String ApplicationName
        {
            get;
            set;
        }

        /// <summary>
        ///     Initializes this plugin.
        ///     This method is called by QuaneVan when the plugin is loaded
        /// </summary>
        public void InitializePlugin()
        {
            log.DebugFormat("Initialized RedundantPlugin plugin");
        }

        /// <summary>
        ///     Gets the image that should be displayed on the menu
        /// </summary>
        public Image MenuImage
        {
            get
            {
                return RedundantValuesPlugin.Properties.Resources.PluginIcon;
            }
        }

        /// <summary>
        ///     Gets the text that should be displayed on the menu
        /// </summary>
        public String Text
        {
            get
            {
                return "Remove redundant items";
            }
        }


        /// <summary>
        ///     Processes the data in QuaneVan
        /// </summary>
        /// <param name="data">The data available in QuaneVan</param>
        /// <param name="counter">The number of removed rows</param>
        /// <returns>String containing success or error message</returns>
        public String ProcessData(ref DataTable data, out Int32 counter)
        {
            // Set first so the cancel, empty and error paths all report zero unless rows were
            // already removed before an exception.
            counter = 0;
            try
            {
                if (data == null)
                {
                    log.Error("The provided data parameter is null");
                    return "The provided data parameter is null";
                }

                if (data.Rows.Count == 0) return "Data contained no rows";

                // Nothing is changed unless the user answers Yes.
                if (
                    MessageBox.Show(ParentForm,
                        "Are you sure you wish remove the rows that contain the same value for every language?",
                        ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // used to loop all languages in columns
                    var cultureList = DataMngr.Instance.ExtractCulturesFromQuaneVanDataSource(data);

                    // loop all rows
                    for (Int32 j = data.Rows.Count - 1; j >= 0; j--)
                    {
                        var removeRow = true;

                        // Rows with an empty default value are always kept, so a row of blank text
                        // is never counted as redundant.
                        if (data.Rows[j]["Default value"].ToString().Length > 0)
                        {
                            // loop all cultures
                            foreach (var culture in cultureList)
                            {
                                // if any differ from the default value, don't remove it
                                if (!data.Rows[j][culture].ToString().Equals(data.Rows[j]["Default value"].ToString()))
                                {
                                    removeRow = false;
                                    break;
                                }
                            }

                            // With no culture columns the loop never clears the flag, so every row
                            // with a default value is removed.
                            if (removeRow)
                            {
                                // Delete only marks the row; the counter counts marked rows.
                                data.Rows[j].Delete();
                                counter = counter + 1;
                            }
                        }
                    }
                    // Commits the deletions so the marked rows leave the table before the caller
                    // gets it back.
                    data.AcceptChanges();
                }
                else
                {
                    return "Cancelled";
                }

                // An empty message means success; the caller reads the removed count from counter.
                return String.Empty;
            }
            catch (Exception e)
            {
                log.Error("Error executing plugin.", e);
                return "Error executing plugin.";
            }
        }

        #endregion
    }
}
