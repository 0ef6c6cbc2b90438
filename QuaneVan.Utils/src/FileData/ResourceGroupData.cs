/*
 * Pairs a directory with a recursive flag, both given to the constructor and writable afterwards.
 */
using System;

namespace QuaneVan.Utils.FileData
{
	public class ResourceGroupData
	{
		public ResourceGroupData(string dir, bool recursive)
		{
			Directory = dir;
			Recursive = recursive;
		}
		public String Directory { get; set; }
		public Boolean Recursive { get; set; }
	}
}
