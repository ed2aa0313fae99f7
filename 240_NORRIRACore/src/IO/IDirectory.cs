namespace NORRIRA.Core.IO
{
	using System.Collections.Generic;
	using System.IO;

	/// <summary>
	/// Directory operations, so that callers can be given another file system.
	/// </summary>
	public interface IDirectory
	{
		bool Exists(string directory);

		DirectoryInfo CreateDirectory(string directory);

		IEnumerable<string> EnumerateFiles(string path, string searchPattern);
	}
}
