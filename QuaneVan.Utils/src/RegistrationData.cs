/*
 * Plain holder for an email, serial, registration date and major and minor version numbers.
 */
using System;

namespace QuaneVan.Utils
{
	public class RegistrationData
	{
		public String Email { get; set; }
		public String Serial { get; set; }
		public DateTime RegistrationDate { get; set; }
		public Int32 MinorVersion { get; set; }
		public Int32 MajorVersion { get; set; }
	}
}
