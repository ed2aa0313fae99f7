using NORRIRA.Components;
using System.IO;

namespace NORRIRA.ImagePositioning.Common
{
	public static class TabFileExtension
	{
		/// <summary>
		/// Gets the absolute image path based on the given reference image path.
		/// </summary>
		/// <param name="tabfilePath">Path to the tabfile.</param>
		public static string GetImageFullPath(this TabFile self, string tabfilePath)
		{
			return Path.Combine(Path.GetDirectoryName(tabfilePath), self.ImageFileName);
		}
	}
}
