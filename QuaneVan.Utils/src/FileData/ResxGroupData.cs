/*
 * Holds a directory and a recursive flag, both set at construction and writable.
 */
using System;

namespace QuaneVan.Utils.FileData
{
	public class ResxGroupData
	{
		public ResxGroupData(string dir, bool recursive)
		{
			Directory = dir;
			Recursive = recursive;
		}
		public String Directory { get; set; }
		public Boolean Recursive { get; set; }
	}
}
