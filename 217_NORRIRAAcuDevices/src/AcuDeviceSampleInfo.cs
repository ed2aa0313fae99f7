namespace NORRIRA.AcuDevices
{
#region Class:AcuDeviceSampleInfo
/// <summary>
	///     Acu device sample info.
	/// </summary>
	public class AcuDeviceSampleInfo
	{
		#region Fields

		private string fileName;
		private string referenceFileName;
		private int sampleIndex;

		#endregion

		#region Constructors

		/// <summary>
		///     Initializes a new instance of the AcuDeviceSampleInfo class.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="refFileName">Reference file name.</param>
		/// <param name="sampleIndex">Sample index.</param>
		public AcuDeviceSampleInfo(string fileName, string refFileName, int sampleIndex)
		{
			FileName = fileName;
			ReferenceFileName = refFileName;
			SampleIndex = sampleIndex;
		}

		#endregion

		#region Methods

		/// <summary>
		///     Determines whether the specified object is equal to the current sample info.
		/// </summary>
		/// <param name="obj">The object to compare with.</param>
		/// <returns><c>true</c> if the objects are equal, <c>false</c> otherwise.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			var other = obj as AcuDeviceSampleInfo;
			if ((object)other == null)
			{
				return false;
			}

			return FileName == other.FileName
				&& ReferenceFileName == other.ReferenceFileName
				&& SampleIndex == other.SampleIndex;
		}

		/// <summary>
		///     Determines whether the specified sample info is equal to the current sample info.
		/// </summary>
		/// <param name="sampleInfo">The sample info to compare with.</param>
		/// <returns><c>true</c> if the sample infos are equal, <c>false</c> otherwise.</returns>
		public bool Equals(AcuDeviceSampleInfo sampleInfo)
		{
			if ((object)sampleInfo == null)
			{
				return false;
			}

			return FileName == sampleInfo.FileName
				&& ReferenceFileName == sampleInfo.ReferenceFileName
				&& SampleIndex == sampleInfo.SampleIndex;
		}

		/// <summary>
		///     Compares two sample infos for equality.
		/// </summary>
		/// <param name="firstSampleInfo">First sample info.</param>
		/// <param name="secondSampleInfo">Second sample info.</param>
		/// <returns><c>true</c> if the sample infos are equal, <c>false</c> otherwise.</returns>
		public static bool operator ==(AcuDeviceSampleInfo firstSampleInfo, AcuDeviceSampleInfo secondSampleInfo)
		{
			if (ReferenceEquals(firstSampleInfo, secondSampleInfo))
			{
				return true;
			}

			if ((object)firstSampleInfo == null || (object)secondSampleInfo == null)
			{
				return false;
			}

			return firstSampleInfo.FileName == secondSampleInfo.FileName
				&& firstSampleInfo.ReferenceFileName == secondSampleInfo.ReferenceFileName
				&& firstSampleInfo.SampleIndex == secondSampleInfo.SampleIndex;
		}

		/// <summary>
		///     Compares two sample infos for inequality.
		/// </summary>
		/// <param name="firstSampleInfo">First sample info.</param>
		/// <param name="secondSampleInfo">Second sample info.</param>
		/// <returns><c>true</c> if the sample infos differ, <c>false</c> otherwise.</returns>
		public static bool operator !=(AcuDeviceSampleInfo firstSampleInfo, AcuDeviceSampleInfo secondSampleInfo)
		{
			return !(firstSampleInfo == secondSampleInfo);
		}

		/// <summary>
		///     Serves as a hash function for the sample info.
		/// </summary>
		/// <returns>A hash code for the current sample info.</returns>
		public override int GetHashCode()
		{
			return FileName.GetHashCode() ^ ReferenceFileName.GetHashCode() ^ SampleIndex.GetHashCode();
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets the name of the file.
		/// </summary>
		/// <value>The name of the file.</value>
		public string FileName
		{
			get { return fileName; }
			private set { fileName = value; }
		}

		/// <summary>
		///     Gets the name of the reference file.
		/// </summary>
		/// <value>The name of the reference file.</value>
		public string ReferenceFileName
		{
			get { return referenceFileName; }
			private set { referenceFileName = value; }
		}

		/// <summary>
		///     Gets the sample index.
		/// </summary>
		/// <value>The sample index.</value>
		public int SampleIndex
		{
			get { return sampleIndex; }
			private set { sampleIndex = value; }
		}

		#endregion
	}

#endregion
}
