/*
 * Wraps a single path, set in the constructor and writable afterwards.
 */
using System;

namespace QuaneVan.Utils.FileData
{
	public class XmlData
	{
		public XmlData(string path)
		{
			Path = path;
		}
		public String Path { get; set; }
	}
}
