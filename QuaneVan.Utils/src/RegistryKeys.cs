using System;

using Microsoft.Win32;

namespace QuaneVan.Utils
{
	/// <summary>
	/// Registry names; entries below are relative to RootRegistryEntryName.
	/// </summary>
	public class RegistryKeys
	{
		public static String RootRegistryEntryName
		{
			get { return @"SOFTWARE\QuaneVan"; }
		}


		// Entry names under the registry root

		public static String RegistrationInformation
		{
			get { return "RegInfo"; }
		}

	}
}
