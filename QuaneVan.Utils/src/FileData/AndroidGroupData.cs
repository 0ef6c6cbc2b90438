/*
 * Pairs a directory path with a recursive flag, both set by the constructor and writable later.
 */
using System;

namespace QuaneVan.Utils.FileData
{
	public class AndroidGroupData
	{
		public AndroidGroupData(string dir, bool recursive)
		{
			Directory = dir;
			Recursive = recursive;
		}
		public String Directory { get; set; }
		public Boolean Recursive { get; set; }
	}
}
