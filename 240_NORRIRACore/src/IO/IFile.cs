namespace NORRIRA.Core.IO
{
	/// <summary>
	/// File operations, so that callers can be given another file system.
	/// </summary>
	public interface IFile
	{
		void Copy(string sourceFile, string destinationFile, bool overwrite = false);

		void Move(string sourceFile, string destinationFile);

		bool Exists(string file);

		void Delete(string file);

		string GetFileName(string file);

		string CombinePath(string directory, string file);
	}
}
