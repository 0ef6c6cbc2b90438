/*
 * Exposes fixed key strings for error, success and security-code entries through read-only static
 * properties.
 */
using System;

using Microsoft.Win32;

namespace QuaneVan.Utils
{
	public class SessionKeys
	{
		public static String ErrorMessage
		{
			get { return "ERRORMESSAGE"; }
		}
		public static String SuccessMessage
		{
			get { return "SUCCESSMESSAGE"; }
		}
		public static String SecurityText
		{
			get { return "SECURITYCODE"; }
		}


	}
}
