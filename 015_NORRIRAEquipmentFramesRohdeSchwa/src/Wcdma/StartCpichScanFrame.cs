/*
 * Carries the parameters of a scan start request as an object frame: four integer settings, then
 * count-prefixed lists of channel numbers and band names. Serialize and Deserialize use the same
 * field order, and SerializeSize must match the bytes Serialize writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
	[Serializable]
	public class StartCpichScanFrame : ObjectFrame
	{
		private static Version m_currentVersion = SerializeVersion.Version_1_0;

		/// <summary>
		/// Has no setter, so callers fill the list in place. Deserialize appends to it without
		/// clearing it first.
		/// </summary>
		Collection<int> m_channels = new Collection<int>();

		/// <summary>
		/// Gets the channels to measure.
		/// </summary>
		/// <value>The channels.</value>
		public Collection<int> Channels { get { return m_channels; } }

		Collection<string> m_bands = new Collection<string>();

		/// <summary>
		/// Gets the frequency bands.
		/// </summary>
		/// <value>The bands.</value>
		public Collection<string> Bands { get { return m_bands; } }

		MeasurementMode m_measurementMode;
		int m_measurementRate;
		FrontEnds m_frontEnds;
		int m_resourceAllocation;

		/// <summary>
		/// For versions before 1.0, nothing is read and all settings keep their defaults.
		/// Otherwise, the four settings are read as Int32, with the enums cast directly from their
		/// stored values. After that, each list's Int32 count decides how many entries follow.
		/// </summary>
		protected override void Deserialize(Stream input, Version serializedVersion)
		{
			BinaryReader reader = new BinaryReader(input);
			if (!(serializedVersion >= SerializeVersion.Version_1_0)) return;

			MeasurementMode = (MeasurementMode)reader.ReadInt32();
			MeasurementRate = reader.ReadInt32();
			FrontEnds = (FrontEnds)reader.ReadInt32();
			ResourceAllocation = reader.ReadInt32();

			int countOfChannels = reader.ReadInt32();
			for (int index = 0; index < countOfChannels; ++index)
			{
				int channel = reader.ReadInt32();
				m_channels.Add(channel);
			}

			int countOfBands = reader.ReadInt32();
			for (int index = 0; index < countOfBands; ++index)
			{
				// Band names are read straight from the stream in the helper's string encoding,
				// matching the helper call Serialize makes for each band.
				string band = ObjectFrameSerializationHelper.DeserializeString(input);
				m_bands.Add(band);
			}
		}

		protected override void Serialize(Stream output)
		{
			BinaryWriter writer = new BinaryWriter(output);
			writer.Write((int)MeasurementMode);
			writer.Write(MeasurementRate);
			writer.Write((int)FrontEnds);
			writer.Write(ResourceAllocation);

			int channelCount = this.Channels.Count();
			writer.Write(channelCount);
			foreach (var channel in this.Channels)
			{
				int item = channel;
				writer.Write(item);
			}

			int bandCount = this.Bands.Count();
			writer.Write(bandCount);
			foreach (var band in this.Bands)
			{
				ObjectFrameSerializationHelper.Serialize(writer, band);
			}
		}

		/// <summary>
		/// The four settings and two counts are fixed ints; each channel adds four bytes and each
		/// band its helper-reported size. Example: two channels and no bands give 16+4+8+4 = 32
		/// bytes.
		/// </summary>
		protected override int SerializeSize
		{
			get
			{
				int result = 4 * sizeof(int);

				result += sizeof(int);
				result += this.Channels.Count() * sizeof(int);

				result += sizeof(int);
				foreach (string item in this.Bands)
				{
					result += ObjectFrameSerializationHelper.SerializeSize(item);
				}

				return result;
			}
		}

		public MeasurementMode MeasurementMode
		{
			get { return m_measurementMode; }
			set { m_measurementMode = value; }
		}
		/// <summary>
		/// Gets or sets the measurement rate.
		/// </summary>
		/// <value>The measurement rate.</value>
		public int MeasurementRate
		{
			get { return m_measurementRate; }
			set { m_measurementRate = value; }
		}

		public FrontEnds FrontEnds
		{
			get { return m_frontEnds; }
			set { m_frontEnds = value; }
		}
		/// <summary>
		/// Gets or sets the resource allocation.
		/// </summary>
		/// <value>The resource allocation.</value>
		public int ResourceAllocation
		{
			get { return m_resourceAllocation; }
			set { m_resourceAllocation = value; }
		}
	}
}
