/*
 * Holds one wideband LTE signal measurement frame, written to and read from a versioned binary
 * layout, with the raw readings kept as shorts in hundredths and turned into typed values on
 * demand. Deserialize reads a two-byte version and then every field in a fixed order, Serialize
 * writes that same order, and SerializeSize adds up the same byte counts, so all three must change
 * together. Initialize seeds the readings with short.MinValue and an empty sub-band list.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
	using NORRIRA.Business;
	using System;
	using System.Collections.ObjectModel;
	using System.IO;

	[Serializable]
	public class WidebandSignal : SerializableItem
	{
		public WidebandSignal()
		{
			this.Initialize();
		}

		public int ScannerBaseStationIdentity { get; internal set; }
		public int PhysicalCellIdentity { get; internal set; }
		public byte TransmitAntennaPort { get; internal set; }
		public FrontEnds FrontEndMask { get; internal set; }
		public int NumberOfRBUsed { get; internal set; }
		public int NumberOfREUsed { get; internal set; }

		public short RawReferenceSignalReceivedPower { get; set; }
		/// <summary>
		/// Gives a value only when FrontEndMask has any bit set, dividing the raw hundredths by
		/// 100, so a raw -8512 becomes -85.12; otherwise it yields InvalidValue whatever the raw
		/// field holds.
		/// </summary>
		public EpsRsrp ReferenceSignalReceivedPower
		{
			get
			{
				return (this.FrontEndMask != 0)
				           ? new EpsRsrp(this.RawReferenceSignalReceivedPower/100.0)
				           : EpsRsrp.InvalidValue;
			}
		}

		public short RawReferenceSignalReceivedQuality { get; set; }
		public EpsRsrq ReferenceSignalReceivedQuality
		{
			get
			{
				return (this.FrontEndMask != 0)
				           ? new EpsRsrq(this.RawReferenceSignalReceivedQuality/100.0)
				           : EpsRsrq.InvalidValue;
			}
		}

		public short RawReferenceSignalReceivedPowerNoiseClipping { get; set; }
		public EpsRsrp ReferenceSignalReceivedPowerNoiseClipping
		{
			get
			{
				return (this.FrontEndMask != 0)
				           ? new EpsRsrp(this.RawReferenceSignalReceivedPowerNoiseClipping/100.0)
				           : EpsRsrp.InvalidValue;
			}
		}

		public short RawReferenceSignalReceivedQualityNoiseClipping { get; set; }
		public EpsRsrp ReferenceSignalReceivedQualityNoiseClipping
		{
			get
			{
				return (this.FrontEndMask != 0)
				           ? new EpsRsrp(this.RawReferenceSignalReceivedQualityNoiseClipping/100.0)
				           : EpsRsrp.InvalidValue;
			}
		}

		public short RawAverageRsCinr { get; set; }
		/// <summary>
		/// Unlike the other readings, this one ignores FrontEndMask, so a frame still holding the
		/// seeded short.MinValue yields -327.68 rather than an invalid marker.
		/// </summary>
		public EpsRsCinr AverageRsCinr
		{
			get { return new EpsRsCinr(this.RawAverageRsCinr/100.0); }
		}

		public Collection<RsCinrSubBandValue> WidebandRsCinrValues { get; internal set; }

		/// <summary>
		/// Version stamped by Serialize; Deserialize compares the stored version against this same
		/// 1.0 threshold.
		/// </summary>
		private static readonly Version CurrentVersion = SerializeVersion.Version_1_0;
		internal static WidebandSignal Deserialize(BinaryReader reader)
		{
			var majorVersion = reader.ReadByte();
			var minorVersion = reader.ReadByte();

			var version = new Version(majorVersion, minorVersion);
			var frame = new WidebandSignal();
			// A stream marked older than 1.0 stops after the two version bytes and returns a frame
			// with only the Initialize defaults.
			if (version < SerializeVersion.Version_1_0)
			{
				return frame;
			}

			frame.ScannerBaseStationIdentity = reader.ReadInt32();
			frame.PhysicalCellIdentity = reader.ReadInt32();
			frame.TransmitAntennaPort = reader.ReadByte();
			frame.FrontEndMask = (FrontEnds)reader.ReadByte();
			frame.NumberOfRBUsed = reader.ReadInt32();
			frame.NumberOfREUsed = reader.ReadInt32();
			frame.RawReferenceSignalReceivedPower = reader.ReadInt16();
			frame.RawReferenceSignalReceivedQuality = reader.ReadInt16();
			frame.RawReferenceSignalReceivedPowerNoiseClipping = reader.ReadInt16();
			frame.RawReferenceSignalReceivedQualityNoiseClipping = reader.ReadInt16();
			frame.RawAverageRsCinr = reader.ReadInt16();
			// The helper reads the list and calls RsCinrSubBandValue.Deserialize for each item;
			// the result replaces the empty list from the constructor.
			frame.WidebandRsCinrValues = new Collection<RsCinrSubBandValue>(
				ObjectFrameSerializationHelper.DeserializeList(reader, RsCinrSubBandValue.Deserialize));
			return frame;
		}

		internal override void Serialize(BinaryWriter writer)
		{
			// Major and minor are cast to single bytes, matching the two ReadByte calls in
			// Deserialize and the 2 bytes counted in SerializeSize.
			writer.Write((byte)CurrentVersion.Major);
			writer.Write((byte)CurrentVersion.Minor);

			writer.Write(this.ScannerBaseStationIdentity);

			writer.Write(this.PhysicalCellIdentity);
			writer.Write(this.TransmitAntennaPort);
			writer.Write((byte)this.FrontEndMask);
			writer.Write(this.NumberOfRBUsed);
			writer.Write(this.NumberOfREUsed);
			writer.Write(this.RawReferenceSignalReceivedPower);
			writer.Write(this.RawReferenceSignalReceivedQuality);
			writer.Write(this.RawReferenceSignalReceivedPowerNoiseClipping);
			writer.Write(this.RawReferenceSignalReceivedQualityNoiseClipping);
			writer.Write(this.RawAverageRsCinr);

			ObjectFrameSerializationHelper.Serialize(writer, this.WidebandRsCinrValues,
			                                         (binaryWriter, item) => item.Serialize(binaryWriter));
		}

		/// <summary>
		/// Fixed part is 2 + 4 + 4 + 1 + 1 + 4 + 4 + 5 × 2 = 30 bytes, the same order as Serialize,
		/// plus whatever the helper reports for the sub-band list.
		/// </summary>
		internal override int SerializeSize()
		{
			var size = 2; // Version
			size += 4; // ScannerBaseStationIdentity

			size += 4;
			size += 1;
			size += 1;
			size += 4;
			size += 4;
			size += 2;
			size += 2;
			size += 2;
			size += 2;
			size += 2;

			size += ObjectFrameSerializationHelper.SerializeSize(
				this.WidebandRsCinrValues, result => result.SerializeSize());

			return size;
		}

		private void Initialize()
		{
			// short.MinValue sits in every raw reading until Deserialize or a setter replaces it.
			this.RawReferenceSignalReceivedPower = short.MinValue;
			this.RawReferenceSignalReceivedQuality = short.MinValue;
			this.RawReferenceSignalReceivedPowerNoiseClipping = short.MinValue;
			this.RawReferenceSignalReceivedQualityNoiseClipping = short.MinValue;
			this.RawAverageRsCinr = short.MinValue;
			this.WidebandRsCinrValues = new Collection<RsCinrSubBandValue>();
		}
	}
}
