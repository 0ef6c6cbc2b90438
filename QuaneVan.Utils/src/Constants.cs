/*
 * Shared fixed values: a minimum date, a 30-day trial length, a trial email address, serial length
 * and a filter table name.
 */
using System;

namespace QuaneVan.Utils
{
	public class Constants
	{
		public readonly static DateTime MinDate = new DateTime(1800, 01, 01);

		public const Int32 TrialPeriodDays = 30;
		public const String TrialEmailAddress = "register@vendor.example";
		public const Int32 SerialLength = 10;

		public const String FilterTableName = "Filters";
	}
}
