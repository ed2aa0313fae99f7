namespace NORRIRA.Core.IO
{
	using System.Collections.Generic;
	using System.IO;

	/// <summary>
	/// The drive info.
	/// </summary>
	public class DriveInfo : IDriveInfo
	{
		#region Fields

		private readonly System.IO.DriveInfo driveInfo;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DriveInfo"/> class.
		/// </summary>
		/// <param name="driveName">
		/// The drive name.
		/// </param>
		public DriveInfo(string driveName)
		{
			this.driveInfo = new System.IO.DriveInfo(driveName);
		}

		private DriveInfo(System.IO.DriveInfo driveInfo)
		{
			this.driveInfo = driveInfo;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the drive type.
		/// </summary>
		public DriveType DriveType
		{
			get
			{
				return this.driveInfo.DriveType;
			}
		}

		/// <summary>
		/// Gets the root directory.
		/// </summary>
		public string RootDirectory
		{
			get
			{
				return this.driveInfo.RootDirectory.FullName;
			}
		}

		/// <summary>
		/// Gets a value indicating whether is ready.
		/// </summary>
		public bool IsReady
		{
			get
			{
				return this.driveInfo.IsReady;
			}
		}

		#endregion

		#region Public Methods and Operators

		/// <summary>
		/// The get drives.
		/// </summary>
		/// <returns>
		/// The drives of the computer.
		/// </returns>
		public static IDriveInfo[] GetDrives()
		{
			List<IDriveInfo> iDriveInfos = new List<IDriveInfo>();
			System.IO.DriveInfo[] driveInfos = System.IO.DriveInfo.GetDrives();

			for (int i = 0; i < driveInfos.Length; i++)
			{
				System.IO.DriveInfo driveInfo = driveInfos[i];
				iDriveInfos.Add(new DriveInfo(driveInfo));
			}

			return iDriveInfos.ToArray();
		}

		#endregion
	}
}
