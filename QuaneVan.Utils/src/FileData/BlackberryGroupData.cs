/*
 * Holds a directory path and a recursive flag, both set at construction and writable later.
 */
using System;

namespace QuaneVan.Utils.FileData
{
	public class BlackberryGroupData
	{
		public BlackberryGroupData(string dir, bool recursive)
		{
			Directory = dir;
			Recursive = recursive;
		}
		public String Directory { get; set; }
		public Boolean Recursive { get; set; }
	}
}
