namespace NORRIRA.Core.IO
{
	using System.Collections.Generic;
	using System.IO;

	/// <summary>
	/// The directory.
	/// </summary>
	public class Directory : IDirectory
	{
		#region Public Methods and Operators

		/// <summary>
		/// The exists.
		/// </summary>
		/// <param name="directory">
		/// The directory.
		/// </param>
		/// <returns>
		/// The exists.
		/// </returns>
		public bool Exists(string directory)
		{
			return System.IO.Directory.Exists(directory);
		}

		/// <summary>
		/// The create directory.
		/// </summary>
		/// <param name="directory">
		/// The directory.
		/// </param>
		/// <returns>
		/// The create directory.
		/// </returns>
		public DirectoryInfo CreateDirectory(string directory)
		{
			return System.IO.Directory.CreateDirectory(directory);
		}

		/// <summary>
		/// The enumerate files.
		/// </summary>
		/// <param name="path">
		/// The path.
		/// </param>
		/// <param name="searchPattern">
		/// The search pattern.
		/// </param>
		/// <returns>
		/// The file names found.
		/// </returns>
		public IEnumerable<string> EnumerateFiles(string path, string searchPattern)
		{
			return System.IO.Directory.EnumerateFiles(path, searchPattern);
		}

		#endregion
	}
}
