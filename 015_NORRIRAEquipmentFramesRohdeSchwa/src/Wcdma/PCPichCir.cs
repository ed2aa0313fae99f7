/*
 * Holds one measurement record and converts it to and from a flat binary layout. Deserialize
 * builds an instance field by field from a BinaryReader, and Serialize writes the same fields in
 * the same order. SerializeSize predicts how many bytes Serialize will produce, so all three must
 * change together. Power and delay values are stored as raw shorts in hundredths, and read-only
 * properties convert them to dBm or plain numbers. Each optional part travels behind a one-byte
 * presence flag.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
	[Serializable]
	public class PCPichCir : SerializableItem
	{
		#region Fields

		public const int CirSamplingRateInHz = 6553600;
		/// <summary>
		/// Sentinel for a missing reading, equal to short.MinValue. The power properties return
		/// their type's InvalidValue for a raw value equal to it instead of scaling it.
		/// </summary>
		public const short Invalid = -32768;

		/// <summary>
		/// Written by Serialize as the two leading version bytes; the constructor sets it to 1.0.
		/// </summary>
		private Version m_currentVersion;

		private ExtendedScramblingCode m_optionalExtendedScramblingCode;
		private BchCellIdentification m_optionalBchCellIdentification;
		private int m_timeDelayChannelImpulseResponseSamples;
		private int m_codePowerValuesCount;
		private Collection<short> m_rawCodePowerValues;
		private short m_rawInBandPower;
		private short m_rawReceivedSignalCodePower;
		private short m_rawInterferenceSignalCodePower;
		private short m_rawRootMeanSquareDelay;
		private int m_receivedSignalTimeDrift;
		private int m_standardDeviationReceivedSignalTimeDrift;
		private Collection<PeakInformation> m_peaks;

		/// <summary>
		/// Peaks starts empty so Serialize and SerializeSize work on a fresh instance.
		/// RawCodePowerValues stays null, which is harmless only while CodePowerValuesCount is 0.
		/// </summary>
		public PCPichCir()
		{
			m_currentVersion = SerializeVersion.Version_1_0;
			Peaks = new Collection<PeakInformation>();
		}

		/// <summary>
		/// Reads a major and a minor byte, then, for version 1.0 or later, every field in the order
		/// Serialize writes them. An older version returns an instance holding only the constructor
		/// defaults. The count read first decides how many shorts follow, so a wrong count shifts
		/// every later field.
		/// </summary>
		internal static PCPichCir Deserialize(BinaryReader reader)
		{
			int major = reader.ReadByte();
			int minor = reader.ReadByte();
			Version serializedVersion = new Version(major, minor);

			PCPichCir result = new PCPichCir();
			if (serializedVersion >= SerializeVersion.Version_1_0)
			{
				// The body of each optional part is in the stream only when its preceding flag
				// byte is true.
				bool hasOptionalExtendedScramblingCode = reader.ReadBoolean();
				if (hasOptionalExtendedScramblingCode)
				{
					result.OptionalExtendedScramblingCode = ExtendedScramblingCode.Deserialize(reader);
				}
				bool hasOptionalBchCellIdentification = reader.ReadBoolean();
				if (hasOptionalBchCellIdentification)
				{
					result.OptionalBchCellIdentification = BchCellIdentification.Deserialize(reader);
				}
				result.TimeDelayChannelImpulseResponseSamples = reader.ReadInt32();
				result.CodePowerValuesCount = reader.ReadInt32();
				result.RawCodePowerValues = new Collection<short>();
				for (int index = 0; index < result.CodePowerValuesCount; ++index)
				{
					result.RawCodePowerValues.Add(reader.ReadInt16());
				}
				result.RawInBandPower = reader.ReadInt16();
				result.RawReceivedSignalCodePower = reader.ReadInt16();
				result.RawInterferenceSignalCodePower = reader.ReadInt16();
				result.RawRootMeanSquareDelay = reader.ReadInt16();
				result.ReceivedSignalTimeDrift = reader.ReadInt32();
				result.StandardDeviationReceivedSignalTimeDrift = reader.ReadInt32();
				// Peaks come last, in the list encoding that
				// ObjectFrameSerializationHelper.Serialize writes for them.
				result.Peaks = new Collection<PeakInformation>(
					ObjectFrameSerializationHelper.DeserializeList<PeakInformation>(
						reader, (binaryReader) => PeakInformation.Deserialize(reader)));
			}

			return result;
		}

		/// <summary>
		/// Writes the version bytes, then the fields in exactly the order Deserialize reads them.
		/// </summary>
		internal override void Serialize(BinaryWriter writer)
		{
			writer.Write((byte)m_currentVersion.Major);
			writer.Write((byte)m_currentVersion.Minor);
			bool hasOptionalExtendedScramblingCode = OptionalExtendedScramblingCode != null;
			writer.Write((bool)hasOptionalExtendedScramblingCode);
			if (hasOptionalExtendedScramblingCode)
			{
				OptionalExtendedScramblingCode.Serialize(writer);
			}
			bool hasOptionalBchCellIdentification = OptionalBchCellIdentification != null;
			writer.Write((bool)hasOptionalBchCellIdentification);
			if (hasOptionalBchCellIdentification)
			{
				OptionalBchCellIdentification.Serialize(writer);
			}
			writer.Write((int)TimeDelayChannelImpulseResponseSamples);
			writer.Write((int)CodePowerValuesCount);
			// The loop runs to CodePowerValuesCount rather than the collection's Count.
			// RawCodePowerValues must hold at least that many entries, or indexing throws.
			for (int index = 0; index < CodePowerValuesCount; ++index)
			{
				writer.Write((short)RawCodePowerValues[index]);
			}
			writer.Write((short)RawInBandPower);
			writer.Write((short)RawReceivedSignalCodePower);
			writer.Write((short)RawInterferenceSignalCodePower);
			writer.Write((short)RawRootMeanSquareDelay);
			writer.Write((int)ReceivedSignalTimeDrift);
			writer.Write((int)StandardDeviationReceivedSignalTimeDrift);
			ObjectFrameSerializationHelper.Serialize(writer, Peaks, (writerHandle, item) => item.Serialize(writer));
		}

		/// <summary>
		/// Adds up the bytes Serialize emits: two version bytes, one flag byte per optional part
		/// plus its body when present, two ints, two bytes per code power value, four shorts, two
		/// ints and the peak list. Example: with no optional parts and three code power values,
		/// this gives 2+1+1+4+4+6+8+8 = 34 bytes before the peaks.
		/// </summary>
		internal override int SerializeSize()
		{
			int result = 2 * sizeof(byte);
			result += sizeof(byte);
			result += OptionalExtendedScramblingCode == null ? 0 : OptionalExtendedScramblingCode.SerializeSize();
			result += sizeof(byte);
			result += OptionalBchCellIdentification == null ? 0 : OptionalBchCellIdentification.SerializeSize();
			result += sizeof(int);
			result += sizeof(int);
			result += CodePowerValuesCount * sizeof(short);
			result += sizeof(short);
			result += sizeof(short);
			result += sizeof(short);
			result += sizeof(short);
			result += sizeof(int);
			result += sizeof(int);
			result += ObjectFrameSerializationHelper.SerializeSize<PeakInformation>(Peaks, item => item.SerializeSize());

			return result;
		}

		#endregion

		#region Properties

		public ExtendedScramblingCode OptionalExtendedScramblingCode
		{
			get { return m_optionalExtendedScramblingCode; }
			internal set { m_optionalExtendedScramblingCode = value; }
		}
		/// <summary>
		/// Optional identification of the cell, if it was decoded
		/// </summary>
		public BchCellIdentification OptionalBchCellIdentification
		{
			get { return m_optionalBchCellIdentification; }
			internal set { m_optionalBchCellIdentification = value; }
		}

		public int TimeDelayChannelImpulseResponseSamples
		{
			get { return m_timeDelayChannelImpulseResponseSamples; }
			internal set { m_timeDelayChannelImpulseResponseSamples = value; }
		}
		/// <summary>
		/// Number of code power values
		/// </summary>
		public int CodePowerValuesCount
		{
			get { return m_codePowerValuesCount; }
			internal set { m_codePowerValuesCount = value; }
		}

		public Collection<short> RawCodePowerValues
		{
			get { return m_rawCodePowerValues; }
			internal set { m_rawCodePowerValues = value; }
		}

		/// <summary>
		/// RF value.
		/// </summary>
		public short RawInBandPower
		{
			get { return m_rawInBandPower; }
			internal set { m_rawInBandPower = value; }
		}
		public ReceivedSignalStrength InBandPower
		{
			// Raw values are hundredths of a dBm, so a raw -8523 becomes -85.23 dBm, while Invalid
			// becomes ReceivedSignalStrength.InvalidValue.
			get { return RawInBandPower == Invalid ? ReceivedSignalStrength.InvalidValue : new ReceivedSignalStrength((RawInBandPower / 100.0), Unit.dBm); }
		}

		public short RawReceivedSignalCodePower
		{
			get { return m_rawReceivedSignalCodePower; }
			internal set { m_rawReceivedSignalCodePower = value; }
		}
		public ReceivedSignalCodePower ReceivedSignalCodePower
		{
			// Uses the same hundredths scaling as InBandPower, with Invalid mapped to
			// ReceivedSignalCodePower.InvalidValue.
			get { return RawReceivedSignalCodePower == Invalid ? ReceivedSignalCodePower.InvalidValue : new ReceivedSignalCodePower((RawReceivedSignalCodePower / 100.0), Unit.dBm); }
		}

		public short RawInterferenceSignalCodePower
		{
			get { return m_rawInterferenceSignalCodePower; }
			internal set { m_rawInterferenceSignalCodePower = value; }
		}
		public ReceivedSignalCodePower InterferenceSignalCodePower
		{
			get { return RawInterferenceSignalCodePower == Invalid ? ReceivedSignalCodePower.InvalidValue : new ReceivedSignalCodePower((RawInterferenceSignalCodePower / 100.0), Unit.dBm); }
		}

		public short RawRootMeanSquareDelay
		{
			get { return m_rawRootMeanSquareDelay; }
			internal set { m_rawRootMeanSquareDelay = value; }
		}
		/// <summary>
		/// Scales by 1/100 with no sentinel check, so a raw 250 reads as 2.5 and a raw Invalid
		/// reads as -327.68.
		/// </summary>
		public double RootMeanSquareDelay
		{
			get { return RawRootMeanSquareDelay / 100.0; }
		}

		public int ReceivedSignalTimeDrift
		{
			get { return m_receivedSignalTimeDrift; }
			internal set { m_receivedSignalTimeDrift = value; }
		}

		public int StandardDeviationReceivedSignalTimeDrift
		{
			get { return m_standardDeviationReceivedSignalTimeDrift; }
			internal set { m_standardDeviationReceivedSignalTimeDrift = value; }
		}

		public Collection<PeakInformation> Peaks
		{
			get { return m_peaks; }
			internal set { m_peaks = value; }
		}

		#endregion
	}
}
