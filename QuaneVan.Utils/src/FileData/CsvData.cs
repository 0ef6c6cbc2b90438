using System;

namespace QuaneVan.Utils.FileData
{
	/// <summary>
	/// Describes a CSV file; SeparatorIndex selects from Enums.CsvSeparators, e.g. 1 means
	/// semicolon.
	/// </summary>
	public class CsvData
	{
		/// <summary>
		/// Headers are included unless the constructor says otherwise.
		/// </summary>
		private Boolean includeHeaders = true;

		public CsvData(string path, Boolean includeHeaders, Int32 separatorIndex)
		{
			Path = path;
			IncludeHeaders = includeHeaders;
			SeparatorIndex = separatorIndex;
		}
		public String Path { get; set; }
		public Boolean IncludeHeaders
		{
			get { return includeHeaders; }
			set { includeHeaders = value; }
		}
		public Int32 SeparatorIndex { get; set; }
	}
}
