/*
 * Wraps a single path, set by the constructor and changeable afterwards.
 */
using System;

namespace QuaneVan.Utils.FileData
{
	public class ResourceData
	{
		public ResourceData(string path)
		{
			Path = path;
		}
		public String Path { get; set; }
	}
}
