/*
 * Carries a prefix and a suffix string; both start empty, not null, when the parameterless
 * constructor is used.
 */
using System;

namespace QuaneVan.Utils
{
	public class CopyDefultValuesOptions
	{
		private String prefixValue = String.Empty;
		private String suffixValue = String.Empty;


		public CopyDefultValuesOptions()
		{

		}
		public CopyDefultValuesOptions(String prefix, String suffix)
		{
			// Null arguments are stored as given, replacing the empty defaults.
			Prefix = prefix;
			Suffix = suffix;
		}

		public String Prefix
		{
			get { return prefixValue; }
			set { prefixValue = value; }
		}
		public String Suffix
		{
			get { return suffixValue; }
			set { suffixValue = value; }
		}
	}
}
