/*
 * Groups the supported file formats and load modes with constant column names for the data,
 * language and filter tables, plus parallel lists of CSV separators and their display labels.
 */
using System;
using System.Collections.Generic;

namespace QuaneVan.Utils
{
	public class Enums
	{
		public enum Format
		{
			Csv,
			Resource,
			ResourceGroup,
			Resx,
			ResxGroup,
			Xml,
			AndroidGroup,
			BlackberryGroup,
			None,
		}


		public enum LoadModes
		{
			Data,
			Additional,
			Patch
		}


		public class DataColumn
		{
			public const String Nr = "Nr";
			public const String Directory = "Directory";
			public const String File = "File";
			public const String Key = "Key";
			public const String DefaultValue = "Default value";
		}
		public class LanguageDataColumn
		{
			public const String Code = "Code";
			public const String Language = "Language";
		}
		public class FilterTableDataColumn
		{
			public const String Filter = "Filter";
		}

		/// <summary>
		/// Builds a new list on each call; order must match CsvSeparatorLabels index for index.
		/// </summary>
		public static List<String> CsvSeparators
		{
			get
			{
				List<String> list = new List<string>();
				list.Add(",");
				list.Add(";");
				list.Add("|");
				// The tab is an escape character here, so its label at the same index is spelled
				// out as a word.
				list.Add("\t");
				return list;
			}
		}
		/// <summary>
		/// Each get allocates a new list, so a caller's edits are not seen by later reads; index 2
		/// labels the vertical bar.
		/// </summary>
		public static List<String> CsvSeparatorLabels
		{
			get
			{
				List<String> list = new List<string>();
				list.Add("Comma ( , )");
				list.Add("Semicolon ( ; )");
				list.Add("Vertical line ( | )");
				list.Add("Tab");
				return list;
			}
		}

	}
}
