namespace NORRIRA.Core.IO
{
	using System.IO;

	/// <summary>
	/// File system operations, so that callers can be given another file system.
	/// </summary>
	public interface IFileSystemWrapper
	{
		string[] GetFiles(string path, string pattern);

		string[] GetDirectories(string path, string pattern);

		string GetParentDirectory(string path);

		bool DirectoryExists(string path);

		bool FileExists(string path);

		void CreateDirectory(string path);

		FileStream CreateFile(string path);

		Stream OpenFile(string fileName, FileMode mode, FileAccess access, FileShare share);

		void DeleteFile(string fileName);

		StreamReader CreateStreamReader(Stream stream);

		StreamWriter CreateStreamWriter(string path, bool append);

		long GetFileSize(string fileName);
	}
}
