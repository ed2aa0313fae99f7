using System;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
    /// <summary>
    /// Base class for the publically accessible Gsm results.
    /// </summary>
	[Serializable]
	[CLSCompliant(false)]
	public class GsmMeasurementResultFrame : ObjectFrame
	{
		#region Field

	    /// <summary>
	    /// Version of the layout that Serialize writes. Deserialize also accepts older layouts and
	    /// reads only the fields each one contains.
	    /// </summary>
	    private static readonly System.Version CurrentVersion;
	    private Attenuation optionalAttenuation;
        private TimeBaseSynchronization optionalTimeBaseSynchronization;
        private int channelNumber;
        private uint timestamp;
        private ulong? optionalDeviceTime;
        private Collection<SchPowerResult> schPowerResults;
        private Collection<SchInfoResult> schInfoResults;
        private uint? optionalScanCount;
        private bool lastOfScan;
        private Collection<BcchCellIdentification> bcchCellIdentifications;

		/// <summary>
		/// The attenuation.
		/// </summary>
        public Attenuation OptionalAttenuation
		{
			get => optionalAttenuation;
		    internal set => this.optionalAttenuation = value;
		}

		/// <summary>
		/// The time base synchronization.
		/// </summary>
        public TimeBaseSynchronization OptionalTimeBaseSynchronization
		{
			get => optionalTimeBaseSynchronization;
		    internal set => this.optionalTimeBaseSynchronization = value;
		}

		/// <summary>
		/// ARFCN of the measured BCCH or equipment channel.
		/// </summary>
        public int ChannelNumber
		{
			get => channelNumber;
		    internal set => this.channelNumber = value;
		}

		/// <summary>
		/// Receive timestamp of the complete result set (last bit of the last power result sent with this).
		/// </summary>
        public uint Timestamp
		{
			get => timestamp;
		    internal set => this.timestamp = value;
		}

        /// <summary>
        /// The device time as elapsed time in microseconds since the device was started.
        /// </summary>
        public ulong? OptionalDeviceTime
        {
            get { return optionalDeviceTime; }

            internal set { this.optionalDeviceTime = value; }
        }

		/// <summary>
		/// The power results for all BCCH and/or configured equipment channels.
		/// </summary>
		public Collection<SchPowerResult> SchPowerResults
		{
			get => schPowerResults;
		    internal set => this.schPowerResults = value;
		}

		/// <summary>
		/// Supporting information for the signal strength decoding, e.g. BCCH Nc Mode etc.
		/// </summary>
		public Collection<SchInfoResult> SchInfoResults
		{
			get => schInfoResults;
		    internal set => this.schInfoResults = value;
		}

        /// <summary>
        /// The number of scans made, or null if unknown.
        /// </summary>
        public uint? OptionalScanCount
        {
            get => optionalScanCount;
            internal set => this.optionalScanCount = value;
        }

		/// <summary>
		/// Indicates if this was the last set of results from the current scan.
		/// </summary>
		public bool LastOfScan
		{
			get => lastOfScan;
		    internal set => this.lastOfScan = value;
		}

		/// <summary>
		/// BCCH cell identities.
		/// </summary>
		public Collection<BcchCellIdentification> BcchCellIdentifications
		{
			get => bcchCellIdentifications;
		    internal set => this.bcchCellIdentifications = value;
		}
		#endregion Field

		#region Object construction

        static GsmMeasurementResultFrame()
        {
            // Version 1.1 adds the BCCH cell identity list at the end of the frame. Serialize
            // always writes that list, so this must stay at 1.1 or later.
            CurrentVersion = SerializeVersion.Version_1_1;
        }

		#endregion Object construction

		#region ObjectFrame members

		/// <summary>
		/// Deserializes the frame from the specified input stream.
		/// </summary>
		/// <param name="input">
		/// The input stream.
		/// </param>
		protected override void Deserialize(Stream input, Version serializedVersion)
		{
			// Disposing a BinaryReader also closes the stream beneath it, so this reader is left
			// open and the caller keeps ownership of the input.
			var reader = new BinaryReader(input);

            // The read order must match Serialize exactly. Each optional value has a boolean
            // presence flag in front of it. When the flag is false, the property keeps its default
            // of null. A version below 1.0 reads nothing, and every field keeps its default.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                bool hasAttenuation = reader.ReadBoolean();

                if (hasAttenuation)
                {
                    OptionalAttenuation = Attenuation.Deserialize(reader);
                }

                bool hasTimeBaseSynchronization = reader.ReadBoolean();

                if (hasTimeBaseSynchronization)
                {
                    OptionalTimeBaseSynchronization = TimeBaseSynchronization.Deserialize(reader);
                }

                this.ChannelNumber = reader.ReadInt32();
                this.Timestamp = reader.ReadUInt32();

                bool hasDeviceTime = reader.ReadBoolean();
                if (hasDeviceTime)
                {
                    OptionalDeviceTime = reader.ReadUInt64();
                }

                SchPowerResults = new Collection<SchPowerResult>(
                    ObjectFrameSerializationHelper.DeserializeList(reader, SchPowerResult.Deserialize));

                SchInfoResults = new Collection<SchInfoResult>(
                    ObjectFrameSerializationHelper.DeserializeList(reader, SchInfoResult.Deserialize));

                bool hasScanCount = reader.ReadBoolean();
                if (hasScanCount)
                {
                    OptionalScanCount = reader.ReadUInt32();
                }

                this.LastOfScan = reader.ReadBoolean();
            }

            // Data written as 1.0 stops after LastOfScan. For such frames BcchCellIdentifications
            // stays null, so consumers must accept a null list.
            if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                this.BcchCellIdentifications = new Collection<BcchCellIdentification>(
                    ObjectFrameSerializationHelper.DeserializeList(reader, BcchCellIdentification.Deserialize));
            }
		}

		/// <summary>
		/// Serializes the frame to the specified output stream.
		/// </summary>
		/// <param name="output">
		/// The output stream.
		/// </param>
		protected override void Serialize(Stream output)
		{
			// This always writes the CurrentVersion layout, with the same field order and presence
			// flags that Deserialize expects.
			var writer = new BinaryWriter(output);
            bool hasAttenuation = OptionalAttenuation != null;
            writer.Write(hasAttenuation);
            if (hasAttenuation)
            {
                OptionalAttenuation.Serialize(writer);
            }
            bool hasTimeBaseSynchronization = OptionalTimeBaseSynchronization != null;
            writer.Write(hasTimeBaseSynchronization);
            if (hasTimeBaseSynchronization)
            {
                OptionalTimeBaseSynchronization.Serialize(writer);
            }
			writer.Write(this.ChannelNumber);
			writer.Write(this.Timestamp);

            bool hasDeviceTime = OptionalDeviceTime.HasValue;
            writer.Write(hasDeviceTime);
		    if (hasDeviceTime)
		    {
		        writer.Write(OptionalDeviceTime.Value);
		    }

		    ObjectFrameSerializationHelper.Serialize(
				writer,
				SchPowerResults,
				(binaryWriter, item) => item.Serialize(writer));
			ObjectFrameSerializationHelper.Serialize(
				writer,
				SchInfoResults,
				(binaryWriter, item) => item.Serialize(writer));

            var hasScanCount = OptionalScanCount.HasValue;
            writer.Write(hasScanCount);
		    if (hasScanCount)
		    {
		        writer.Write(OptionalScanCount.Value);
		    }

		    writer.Write(LastOfScan);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                BcchCellIdentifications,
                (binaryWriter, item) => item.Serialize(writer));
		}

        /// <summary>
        /// The size of the frame when serialized.
        /// </summary>
        /// <remarks>
        /// When the item size is constant the actual serialized size can be calculated as a byte array.
        /// </remarks>
        protected override int SerializeSize
        {
            get
            {
                // This must count exactly the bytes Serialize writes, field for field and in the
                // same order. Without attenuation, synchronization, device time or scan count, the
                // fixed part is 13 bytes: two flags (2), channel (4), timestamp (4), the
                // device-time flag (1), the scan-count flag (1) and LastOfScan (1). The three list
                // sizes are added to that. With device time and scan count present it becomes 13 +
                // 8 + 4 = 25 bytes before the lists.
                int length = 0;
                // Presence flag for the attenuation.
                length += 1;

                length += OptionalAttenuation == null ? 0 : OptionalAttenuation.SerializeSize();
                // Presence flag for the time base synchronization.
                length += 1;
                length += OptionalTimeBaseSynchronization == null ? 0 : OptionalTimeBaseSynchronization.SerializeSize();

                // ChannelNumber as Int32.
                length += 4;
                // Timestamp as UInt32.
                length += 4;
                // Presence flag for the device time.
                length++;

                length += OptionalDeviceTime.HasValue ? 8 : 0;

                length += ObjectFrameSerializationHelper.SerializeSize(
                    SchPowerResults,
                    result => result.SerializeSize());
                length += ObjectFrameSerializationHelper.SerializeSize(
                    SchInfoResults,
                    result => result.SerializeSize());
                // Presence flag for the scan count.
                length += 1;
                length += OptionalScanCount.HasValue ? 4 : 0;
                // LastOfScan as one boolean byte.
                length += 1;
                
                length += ObjectFrameSerializationHelper.SerializeSize(
                    BcchCellIdentifications,
                    result => result.SerializeSize());

                return length;
            }
        }

        #endregion ObjectFrame members
    }

    /// <summary>
    /// Power for one BCCH or equipment frequency.
    /// </summary>
    [Serializable]
    public class SchPowerResult : SerializableItem
    {
        /// <summary>
        /// Indicator for invalid value.
        /// </summary>
        public const long InvalidIndicator = 0xFFFFFFFF;

        /// <summary>
        /// Raw sentinel for a missing power value. MeasuredPower turns it into
        /// GsmSignalStrength.InvalidValue instead of dividing it.
        /// </summary>
        private const short InvalidMeasuredPower = -32768;

        private const byte InvalidTotalPowerOffset = 0xFF;

        private static System.Version currentVersion;
        private MeasurementType measurementType;
        private double timeOfSlotInSeconds;
        private int channelNumber;
        private short rawMeasuredPower;
        private int synchChannelInformationIndicator;
        private byte totalPowerOffset;
        private short? optionalRawCarrierToInterference;

        /// <summary>
        /// Each item carries its own two-byte version prefix, separate from the frame version, so
        /// items can change layout independently. An item older than 1.0 comes back with all fields
        /// at their defaults.
        /// </summary>
        internal static SchPowerResult Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            var version = new Version(major, minor);

            var result = new SchPowerResult();

            if (version >= SerializeVersion.Version_1_0)
            {
                // The field order here must match Serialize and SerializeSize exactly.
                result.MeasurementType = (MeasurementType)reader.ReadByte();
                result.TimeOfSlotInSeconds = reader.ReadDouble();
                result.ChannelNumber = reader.ReadInt32();

                // The raw power is in hundredths of a dB. MeasuredPower divides it by 100, so
                // -7350 gives -73.50.
                result.RawMeasuredPower = reader.ReadInt16();
                result.SynchChannelInformationIndicator = reader.ReadInt32();
                result.TotalPowerOffset = reader.ReadByte();

                // The C/I value is present only when this flag is true. Otherwise
                // OptionalRawCarrierToInterference stays null.
                bool hasCarrierToInterference = reader.ReadBoolean();
                if (hasCarrierToInterference)
                {
                    result.OptionalRawCarrierToInterference = reader.ReadInt16();
                }
            }

            return result;
        }

        static SchPowerResult()
        {
            // Only version 1.0 is defined for items. A new field needs a new version here and a
            // matching guard in Deserialize.
            currentVersion = SerializeVersion.Version_1_0;
        }

        /// <summary>
        /// Indicates whether this is a BCCH measurement or a measurement
        /// on the configured equipment channel.
        /// </summary>
        public MeasurementType MeasurementType
        {
            get { return measurementType; }

            internal set { this.measurementType = value; }
        }

        /// <summary>
        /// Indicates UTC time of valid data symbol.
        /// </summary>
        public double TimeOfSlotInSeconds
        {
            get { return timeOfSlotInSeconds; }

            internal set { this.timeOfSlotInSeconds = value; }
        }

        /// <summary>
        /// Absolute Radio Frequency Channel Number of measured frequency.
        /// </summary>
        public int ChannelNumber
        {
            get { return channelNumber; }

            internal set { this.channelNumber = value; }
        }

        /// <summary>
        /// For internal use. Will be removed.
        /// </summary>
        public short RawMeasuredPower
        {
            get { return rawMeasuredPower; }

            internal set { this.rawMeasuredPower = value; }
        }

        /// <summary>
        /// Gets the measured power in dBm.
        /// </summary>
        /// <remarks>
        /// This is only valid for columncarrier measurements.
        /// If this is a BCCH measurement the actual power should be
        /// calculated on the PC.
        /// </remarks>
        public GsmSignalStrength MeasuredPower =>
            this.RawMeasuredPower != InvalidMeasuredPower
                ? new GsmSignalStrength(this.RawMeasuredPower / 100d)
                : GsmSignalStrength.InvalidValue;

        /// <summary>
        /// Index indicating SCH Info Result that contains descriptive information about measurement.
        /// </summary>
        public int SynchChannelInformationIndicator
        {
            get { return synchChannelInformationIndicator; }

            internal set { this.synchChannelInformationIndicator = value; }
        }

        /// <summary>
        /// Offset required to correctly scale measured power in dBm.
        /// </summary>
        public byte TotalPowerOffset
        {
            get { return totalPowerOffset; }

            internal set { this.totalPowerOffset = value; }
        }

        /// <summary>
        /// Raw carrier to interference ratio for the measurement.
        /// </summary>
        public short? OptionalRawCarrierToInterference
        {
            get { return optionalRawCarrierToInterference; }

            internal set { this.optionalRawCarrierToInterference = value; }
        }

        /// <summary>
        /// Calculated carrier to interference ratio.
        /// </summary>
        /// <remarks>
        /// The carrier to interference ratio gives the difference, in dB,
        /// between the wanted serving cell signal strength and the strength
        /// of all other interfering signals.
        /// </remarks>
        public double? OptionalCarrierToInterference
        {
            get
            {
                // When no raw value was received, the result stays null.
                double? carrierToInterference = null;
                if (this.OptionalRawCarrierToInterference.HasValue)
                {
                    // The raw value is in hundredths of a dB, so 1250 gives 12.5 dB and -300 gives
                    // -3.0 dB.
                    carrierToInterference = OptionalRawCarrierToInterference.Value / 100d;
                }

                return carrierToInterference;
            }
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // Major and minor are each cast to a single byte, so they must stay within 0 to 255 to
            // read back unchanged.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            writer.Write((byte)MeasurementType);
            writer.Write(TimeOfSlotInSeconds);
            writer.Write(ChannelNumber);
            writer.Write(RawMeasuredPower);
            writer.Write(SynchChannelInformationIndicator);
            writer.Write(TotalPowerOffset);
            // This presence flag is written even when the value is absent, because Deserialize
            // always reads it.
            writer.Write(OptionalRawCarrierToInterference.HasValue);
            if (OptionalRawCarrierToInterference.HasValue)
            {
                writer.Write(OptionalRawCarrierToInterference.Value);
            }
        }

        /// <summary>
        /// This must match Serialize byte for byte. An item is 23 bytes without C/I and 25 bytes
        /// with it.
        /// </summary>
        internal override int SerializeSize()
        {
            var length = 0;
            length += 2; // Version number
            length += 1; // MeasurementType
            length += 8; // TimeOfSlotInSeconds
            length += 4; // ChannelNumber
            length += 2; // RawMeasuredPower
            length += 4; // SynchChannelInformationIndicator
            length += 1; // TotalPowerOffset
            length += 1; // hasOptionalRawCarrierToInterference
            length += OptionalRawCarrierToInterference.HasValue ? 2 : 0;
            return length;
        }
    }
}
