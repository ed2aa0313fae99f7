#region

using System;
using NORRIRA.Domain.Components;

#endregion

namespace NORRIRA.AcuDevices
{
#region Usings

#endregion

#region Class:AcuFinishedPlayEventArgs
/// <summary>
	///     Acu finished play event args.
	/// </summary>
	public class AcuFinishedPlayEventArgs : EventArgs
	{
		#region Fields

		private AcuDeviceSampleInfo sampleInfo;

		#endregion

		#region Constructors

		/// <summary>
		///     Initializes a new instance of the AcuFinishedPlayEventArgs class.
		/// </summary>
		/// <param name="sampleInfo">Sample info.</param>
		public AcuFinishedPlayEventArgs(AcuDeviceSampleInfo sampleInfo)
		{
			SampleInfo = sampleInfo;
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets or sets the sample info.
		/// </summary>
		/// <value>The sample info.</value>
		public AcuDeviceSampleInfo SampleInfo
		{
			get { return sampleInfo; }
			private set { sampleInfo = value; }
		}

		#endregion
	}

#endregion
}
