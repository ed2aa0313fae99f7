namespace NORRIRA.Core.IO
{
	using System.IO;

	/// <summary>
	/// The file.
	/// </summary>
	public class File : IFile
	{
		#region Public Methods and Operators

		/// <summary>
		/// The copy.
		/// </summary>
		/// <param name="sourceFile">
		/// The source file.
		/// </param>
		/// <param name="destinationFile">
		/// The destination file.
		/// </param>
		/// <param name="overwrite">
		/// The overwrite.
		/// </param>
		public void Copy(string sourceFile, string destinationFile, bool overwrite = false)
		{
			System.IO.File.Copy(sourceFile, destinationFile, overwrite);
		}

		/// <summary>
		/// The move.
		/// </summary>
		/// <param name="sourceFile">
		/// The source file.
		/// </param>
		/// <param name="destinationFile">
		/// The destination file.
		/// </param>
		public void Move(string sourceFile, string destinationFile)
		{
			System.IO.File.Move(sourceFile, destinationFile);
		}

		/// <summary>
		/// The exists.
		/// </summary>
		/// <param name="file">
		/// The file.
		/// </param>
		/// <returns>
		/// The exists.
		/// </returns>
		public bool Exists(string file)
		{
			return System.IO.File.Exists(file);
		}

		/// <summary>
		/// The delete.
		/// </summary>
		/// <param name="file">
		/// The file.
		/// </param>
		public void Delete(string file)
		{
			System.IO.File.Delete(file);
		}

		/// <summary>
		/// The get file name.
		/// </summary>
		/// <param name="file">
		/// The file.
		/// </param>
		/// <returns>
		/// The get file name.
		/// </returns>
		public string GetFileName(string file)
		{
			return Path.GetFileName(file);
		}

		/// <summary>
		/// The combine path.
		/// </summary>
		/// <param name="directory">
		/// The directory.
		/// </param>
		/// <param name="file">
		/// The file.
		/// </param>
		/// <returns>
		/// The combine path.
		/// </returns>
		public string CombinePath(string directory, string file)
		{
			return Path.Combine(directory, file);
		}

		#endregion
	}
}
