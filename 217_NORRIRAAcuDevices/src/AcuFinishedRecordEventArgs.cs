#region

using System;
using NORRIRA.Domain.Components;

#endregion

namespace NORRIRA.AcuDevices
{
#region Usings

#endregion

#region Class:AcuFinishedRecordEventArgs
/// <summary>
	///     Acu finished record event args.
	/// </summary>
	public class AcuFinishedRecordEventArgs : EventArgs
	{
		#region Fields

		private string equipmentLabel;
		private AcuAudioSampleRate sampleRate;
		private AcuDeviceSampleInfo sampleInfo;
		private string recordedFileName;

		#endregion

		#region Constructors

		/// <summary>
		///     Initializes a new instance of the AcuFinishedRecordEventArgs class.
		/// </summary>
		/// <param name="equipmentLabel">Equipment label.</param>
		/// <param name="sampleInfo">Sample info.</param>
		/// <param name="sampleRate">Sample rate.</param>
		/// <param name="recordedFileName">Recorded file name.</param>
		public AcuFinishedRecordEventArgs(string equipmentLabel, AcuDeviceSampleInfo sampleInfo, AcuAudioSampleRate sampleRate, string recordedFileName)
		{
			EquipmentLabel = equipmentLabel;
			SampleInfo = sampleInfo;
			SampleRate = sampleRate;
			RecordedFileName = recordedFileName;
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets or sets the equipment label.
		/// </summary>
		/// <value>The label.</value>
		public string EquipmentLabel
		{
			get { return equipmentLabel; }
			private set { equipmentLabel = value; }
		}

		/// <summary>
		///     Gets or sets the sample rate.
		/// </summary>
		/// <value>The sample rate.</value>
		public AcuAudioSampleRate SampleRate
		{
			get { return sampleRate; }
			private set { sampleRate = value; }
		}

		/// <summary>
		///     Gets or sets the sample info.
		/// </summary>
		/// <value>The sample info.</value>
		public AcuDeviceSampleInfo SampleInfo
		{
			get { return sampleInfo; }
			private set { sampleInfo = value; }
		}

		/// <summary>
		///     Gets or sets the name of the recorded file.
		/// </summary>
		/// <value>The name of the recorded file.</value>
		public string RecordedFileName
		{
			get { return recordedFileName; }
			private set { recordedFileName = value; }
		}

		#endregion
	}

#endregion
}
