namespace NORRIRA.Core.IO
{
	using System.IO;

	/// <summary>
	/// Information about a drive.
	/// </summary>
	public interface IDriveInfo
	{
		DriveType DriveType { get; }

		string RootDirectory { get; }

		bool IsReady { get; }
	}
}
