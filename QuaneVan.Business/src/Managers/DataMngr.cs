using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using QuaneVan.Utils;
using log4net;

namespace QuaneVan.Business.Managers
{
    public class DataMngr : Singleton<DataMngr>
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns 0 for a null or empty table and never reports anything below 0. The column must
        /// hold boxed ints; any other type is caught, logged and ends the scan with the maximum
        /// found so far.
        /// </summary>
        public int MaxValueFromColumn(DataTable table, string columnName)
        {
            var value = 0;

            if (table == null)
            {
                log.Error("Error finding max value, datatable is null");
                return value;
            }

            try
            {
                foreach (DataRow row in table.Rows)
                {
                    if ((int)row[columnName] > value)
                    {
                        value = (int)row[columnName];
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Error finding max value", e);
            }
            return value;
        }

        /// <summary>
        /// Loads the sets to see what rows in original table would pass to filtered table
        /// </summary>
        public bool ApplyFiltersToDataTable(ref DataTable originalTable, ref DataTable filteredTable, string filterPath, string filterAfterColumnName)
        {
            return ApplyFiltersToDataTable(ref originalTable, ref filteredTable, GetFilters(filterPath, true), filterAfterColumnName);
        }

        /// <summary>
        /// The filtered table is first reshaped to the original's columns. Its rows are then moved
        /// back into the original, and filtering runs from scratch, so the filtered table is
        /// rebuilt each time.
        /// </summary>
        public bool ApplyFiltersToDataTable(ref DataTable originalTable, ref DataTable filteredTable, List<string> filters, string filterAfterColumnName)
        {
            if (originalTable == null)
            {
                log.Warn("Original data table is null, cannot apply filters to datatable");
                return false;
            }

            // Let's first cross check the actual filtered and the orginal datatable
            // There might be now some columns in filtered datatable that does not correspond to the original
            if (filteredTable != null)
            {
                for (int i = filteredTable.Columns.Count - 1; i >= 0; i--)
                {
                    if (!originalTable.Columns.Contains(filteredTable.Columns[i].ColumnName))
                    {
                        filteredTable.Columns.RemoveAt(i);
                    }
                }

                // Now add the columns from original that are missing
                foreach (DataColumn dataColumn in originalTable.Columns)
                {
                    if (!filteredTable.Columns.Contains(dataColumn.ColumnName))
                    {
                        filteredTable.Columns.Add(dataColumn.ColumnName, dataColumn.DataType);
                    }
                }

                // return filtered data to original datatable
                for (int i = filteredTable.Rows.Count - 1; i >= 0; i--)
                {
                    // ImportRow keeps the row state. The deleted rows stay in filteredTable marked
                    // Deleted, but the table is replaced by FilterData below in any case.
                    originalTable.ImportRow(filteredTable.Rows[i]);
                    filteredTable.Rows[i].Delete();
                }
            }

            // Let's start the filtering process
            return FilterData(ref originalTable, out filteredTable, filters, filterAfterColumnName);
        }

        /// <summary>
        /// Loads from path
        /// </summary>
        /// <param name="createFileIfMissing">Indicates if we need to generate an empty file to start with filtering</param>
        public List<string> GetFilters(string filtersPath, bool createFileIfMissing)
        {
            if (String.IsNullOrEmpty(filtersPath))
                return null;

            try
            {
                if (!File.Exists(filtersPath))
                {
                    if (createFileIfMissing)
                        CreateEmptyQuaneVanFiltersFile(filtersPath);
                }

                if (File.Exists(filtersPath))
                {
                    DataTable filterStore = new DataTable();
                    filterStore.ReadXml(filtersPath);

                    List<string> filters = new List<string>();
                    foreach (DataRow row in filterStore.Rows)
                    {
                        filters.Add(row["Filter"].ToString());
                    }

                    return filters;
                }
            }
            catch (Exception e)
            {
                log.Error("Error loading filters", e);
                return null;
            }

            return null;
        }

        public bool SaveFilters(string filtersPath, List<string> filters)
        {
            if (String.IsNullOrEmpty(filtersPath))
            {
                log.Error("Filters path was not provided");
                return false;
            }

            try
            {
                DataTable dt = new DataTable("Filters");
                dt.Columns.Add("Filter");

                // A null list throws here, and the catch turns that into false.
                foreach (string filter in filters)
                {
                    DataRow row = dt.NewRow();
                    row["Filter"] = filter;
                    dt.Rows.Add(row);
                }

                // Writing the schema lets ReadXml in GetFilters rebuild the table and its "Filter"
                // column from the file alone.
                dt.WriteXml(filtersPath, XmlWriteMode.WriteSchema);
                return true;
            }
            catch (Exception e)
            {
                log.Error("Error saving filters", e);
            }
            return false;
        }

        public void CreateEmptyQuaneVanFiltersFile(string path)
        {
            try
            {
                DataTable dt = new DataTable("Filters");
                dt.Columns.Add("Filter");
                dt.WriteXml(path, XmlWriteMode.WriteSchema);
            }
            catch (Exception e)
            {
                log.Error("Could not create filter file", e);
            }
        }

        /// <summary>
        /// Every column except the fixed Nr, Directory, File, Key and "Default value" columns
        /// counts as a culture. Names come back lower-case, and this throws on a null table.
        /// </summary>
        public List<string> ExtractCulturesFromQuaneVanDataSource(DataTable data)
        {
            var sets = new List<string>();
            foreach (DataColumn dataColumn in data.Columns)
            {
                if (!dataColumn.ColumnName.Equals("Nr", StringComparison.OrdinalIgnoreCase)
                    && !dataColumn.ColumnName.Equals("Directory", StringComparison.OrdinalIgnoreCase)
                    && !dataColumn.ColumnName.Equals("File", StringComparison.OrdinalIgnoreCase)
                    && !dataColumn.ColumnName.Equals("Key", StringComparison.OrdinalIgnoreCase)
                    && !dataColumn.ColumnName.Equals("Default value", StringComparison.OrdinalIgnoreCase))
                {
                    sets.Add(dataColumn.ColumnName.ToLowerInvariant());
                }
            }

            return sets;
        }

        /// <summary>
        /// Matching rows move from the source table to a clone: imported with their state, then
        /// marked Deleted in the source. The source accepts its changes before and after, so neither
        /// this loop nor the jobs that read every row of it meet a deleted one. Matching is exact
        /// and case-sensitive on the column's text.
        /// </summary>
        public static bool FilterData(ref DataTable dataTable2Filter, out DataTable filteredValuesTable, List<string> filters, string filterAfterColumnName)
        {
            if (dataTable2Filter == null || filters == null)
            {
                log.Error("At least one of the parameters was null");
                filteredValuesTable = null;
                return false;
            }

            try
            {
                filteredValuesTable = dataTable2Filter.Clone();
                dataTable2Filter.AcceptChanges();

                int rowCount = dataTable2Filter.Rows.Count;

                // Walks backwards so that deleting rows cannot skip entries when row indexes
                // shift.
                for (int i = rowCount - 1; i >= 0; i--)
                {
                    if (filters.Contains(dataTable2Filter.Rows[i][filterAfterColumnName].ToString()))
                    {
                        filteredValuesTable.ImportRow(dataTable2Filter.Rows[i]);
                        dataTable2Filter.Rows[i].Delete();
                    }
                }
                dataTable2Filter.AcceptChanges();
                return true;
            }
            catch (Exception e)
            {
                log.Error("Error while filtering", e);
                filteredValuesTable = null;
                return false;
            }
        }

        /// <summary>
        /// Overwrites the original data based on the patch
        /// The merge is based on the keyColumns defined in the method
        /// </summary>
        /// <param name="originalData">Data to which will apply the patch</param>
        /// <param name="patchData">Patch to be applyed</param>
        /// <returns>True if the patch could be applyed</returns>
        public static bool ApplyDataPatch(ref DataTable originalData, DataTable patchData, List<string> keyColumns, List<string> notRelevantColumns)
        {
            // With no original data, a copy of the patch becomes the data. Key columns are
            // compared as text, ignoring case. Only the first matching original row is updated,
            // and patch rows with no match are dropped, never added.
            if (patchData == null)
            {
                return false;
            }

            // Read the nesassary lists
            if (originalData == null)
            {
                originalData = patchData.Copy();
                return true;
            }

            // Let's crosscheck the data to insure consistency
            foreach (string keyColumn in keyColumns)
            {
                if (!originalData.Columns.Contains(keyColumn) || !patchData.Columns.Contains(keyColumn))
                {
                    log.Warn("The data is incosistent. Or the original or the patch data does not contain all the key columns");
                    return false;
                }
            }

            var newColumnNames = new List<string>();

            // Firstly add the new columns from the updated data into the original data
            foreach (DataColumn patchColumn in patchData.Columns)
            {
                if (!keyColumns.Contains(patchColumn.ColumnName) && !notRelevantColumns.Contains(patchColumn.ColumnName))
                {
                    newColumnNames.Add(patchColumn.ColumnName);
                }
            }

            foreach (string columnName in newColumnNames)
            {
                if (!originalData.Columns.Contains(columnName))
                {
                    // Columns that only the patch has are added first, so every value column can
                    // be copied in the match loop below.
                    originalData.Columns.Add(columnName, patchData.Columns[columnName].DataType);
                }
            }

            // Secondly set the valid columns for the patch process. 
            // Needed for not updating the columns witch are not in the patch
            var validColumnNames = new List<string>();
            foreach (DataColumn originalColumn in originalData.Columns)
            {
                if (!keyColumns.Contains(originalColumn.ColumnName) && !notRelevantColumns.Contains(originalColumn.ColumnName) && patchData.Columns.Contains(originalColumn.ColumnName))
                {
                    validColumnNames.Add(originalColumn.ColumnName);
                }
            }

            // Thirdly, start to look for matching rows within the original data
            foreach (DataRow patchRow in patchData.Rows)
            {
                // Each patch row scans the whole original table, so the cost is patch rows times
                // original rows.
                foreach (DataRow originalRow in originalData.Rows)
                {
                    var matching = true;

                    // Look for a row with matching keys
                    foreach (var key in keyColumns)
                    {
                        if (!patchRow[key].ToString().Equals(originalRow[key].ToString(), StringComparison.InvariantCultureIgnoreCase))
                        {
                            matching = false;
                            break;
                        }
                    }

                    if (matching)
                    {
                        // copy the non keys columns from the updated row to the updated data
                        foreach (string columnName in validColumnNames)
                        {
                            // Values are written as text, which conversion only accepts when the
                            // column type can parse them.
                            originalRow[columnName] = patchRow[columnName].ToString();
                        }
                        break;
                    }
                }
            }

            return true;
        }
    }
}
