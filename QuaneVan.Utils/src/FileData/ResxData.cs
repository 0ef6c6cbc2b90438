/*
 * Wraps one path, set by the constructor and open to later change.
 */
using System;

namespace QuaneVan.Utils.FileData
{
	public class ResxData
	{
		public ResxData(string path)
		{
			Path = path;
		}
		public String Path { get; set; }
	}
}
