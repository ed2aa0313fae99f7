using System.IO;

namespace NORRIRA.Core.IO
{
	/// <summary>
	///     Simple <see cref="IFileSystemWrapper" /> that directly
	///     wraps the .NET BCL File-system classes and methods.
	/// </summary>
	/// <remarks>
	///     
	///     This is just a proxy layer over the filesystem static methods.
	///     The purpose of the interface is to help mock/fake the filesystem
	///     during unit tests. This is not meant to be a generic file
	///     system abstraction layer.
	///     
	/// </remarks>
	public class FileSystemWrapper : IFileSystemWrapper
	{
		#region IFileSystemWrapper Members

		/// <summary>
		///     Returns the names of all files in the specified directory
		///     matching the given <paramref name="pattern" />.
		/// </summary>
		/// <param name="path">The path to the directory to search</param>
		/// <param name="pattern">The pattern to compare files against</param>
		/// <returns>The list of filenames from the directory.</returns>
		public string[] GetFiles(string path, string pattern)
		{
			return System.IO.Directory.GetFiles(path, pattern);
		}

		/// <summary>
		///     Returns the list of folder names from the given <paramref name="path" />
		///     filtered by the given search <paramref name="pattern" />.
		/// </summary>
		/// <param name="path">The path to the folder</param>
		/// <param name="pattern">The pattern to match folder names against</param>
		/// <returns>The list of folder names</returns>
		/// <remarks>
		///     The returned folder names may be relative names.
		/// </remarks>
		public string[] GetDirectories(string path, string pattern)
		{
			return System.IO.Directory.GetDirectories(path, pattern);
		}

		/// <summary>
		///     Returns the path to the parent directory of the given <paramref name="path" />.
		/// </summary>
		/// <param name="path">The path to check for its parent folder</param>
		/// <returns>
		///     The full path of the parent directory.
		/// </returns>
		public string GetParentDirectory(string path)
		{
			return System.IO.Directory.GetParent(path).FullName;
		}

		/// <summary>
		///     Checks if the specified folder <paramref name="path" />
		///     exists.
		/// </summary>
		/// <param name="path">The path to check</param>
		/// <returns>True if the folder exists, false if not.</returns>
		public bool DirectoryExists(string path)
		{
			return System.IO.Directory.Exists(path);
		}

		/// <summary>
		///     Checks if the specified file <paramref name="path" />
		///     exists.
		/// </summary>
		/// <param name="path">The file path to check</param>
		/// <returns>True if the file exists, false otherwise.</returns>
		public bool FileExists(string path)
		{
			return System.IO.File.Exists(path);
		}

		/// <summary>
		///     Recursively creates the given folder if
		///     it doesn't exist already.
		/// </summary>
		/// <param name="path">The folder path to ensure existence of</param>
		public void CreateDirectory(string path)
		{
			System.IO.Directory.CreateDirectory(path);
		}

		/// <summary>
		///     Create a file stream for the given path.
		/// </summary>
		/// <param name="path">The path to create the file at</param>
		/// <returns>The file stream.</returns>
		public FileStream CreateFile(string path)
		{
			return System.IO.File.Create(path);
		}

		/// <summary>
		///     Open a file stream for a given file
		/// </summary>
		/// <param name="fileName">file name to open</param>
		/// <param name="mode">file open mode</param>
		/// <param name="access">file access mode (read/write/etc...)</param>
		/// <param name="share">file sharing access</param>
		/// <returns>Stream to read the file from.</returns>
		public Stream OpenFile(string fileName, FileMode mode, FileAccess access, FileShare share)
		{
			return System.IO.File.Open(fileName, mode, access, share);
		}

		/// <summary>
		///     Deletes the given file.
		/// </summary>
		/// <param name="fileName">The file to delete</param>
		public void DeleteFile(string fileName)
		{
			System.IO.File.Delete(fileName);
		}

		/// <summary>
		///     Creates a stream reader for the given file stream.
		/// </summary>
		/// <param name="stream">The file stream to read from</param>
		/// <returns>The stream reader.</returns>
		public StreamReader CreateStreamReader(Stream stream)
		{
			return new StreamReader(stream);
		}

		/// <summary>
		///     Creates a stream writer for the given resource
		///     and returns it for write access. If the resource
		///     exists already, then it could be optionally appended
		///     to if the <paramref name="append" /> argument is set to
		///     true.
		/// </summary>
		/// <param name="path">The path to the file</param>
		/// <param name="append">if set to <c>true</c> append contents to the given file.</param>
		/// <returns>The <see cref="StreamWriter" /></returns>
		public StreamWriter CreateStreamWriter(string path, bool append)
		{
			return new StreamWriter(path, append);
		}

		/// <summary>
		///     Returns the size of the given file.
		/// </summary>
		/// <param name="fileName">The file to check</param>
		/// <returns>The (null-safe) size of the file.</returns>
		public long GetFileSize(string fileName)
		{
			var fileInfo = new FileInfo(fileName);
			return fileInfo.Exists
			       	? fileInfo.Length
			       	: 0;
		}

		#endregion
	}
}
