using System;
using System.IO;
using System.Xml.Serialization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    /// <summary>
    /// DL : LTE RS peak
    /// </summary>
    [Serializable]
    public class Peak : SerializableItem
    {
        /// <summary>
        /// Invalid doppler frequency
        /// </summary>
        public const short InvalidDopplerFrequency = short.MaxValue;
        /// <summary>
        /// current version
        /// </summary>
        private readonly Version currentVersion = SerializeVersion.Version_1_0;
        /// <summary>
        /// field : frequency
        /// </summary>
        private short rawDopplerFrequency;
        /// <summary>
        /// field : RawInBandPower
        /// </summary>
        private float inBandPower;
        /// <summary>
        /// field : RawPeakPower
        /// </summary>
        private float peakPower;
        /// <summary>
        /// field : DelayInSeconds
        /// </summary>
        private float delayInSeconds;

        /// <summary>
        /// Initializes a new instance of the <see cref="Peak"/> class.
        /// </summary>
        public Peak()
        {
            Initialize();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Peak"/> class.
        /// </summary>
        /// <param name="version">version</param>
        public Peak(Version version)
        {
            // The version only decides the header bytes that Serialize writes; Deserialize does
            // not use it.
            currentVersion = version;
            Initialize();
        }

        /// <summary>
        /// Gets the raw in band power.
        /// </summary>
        /// <value>The raw in band power.</value>
        public float RawInBandPower
        {
            get
            {
                return inBandPower;
            }
            internal set
            {
                inBandPower = value;
            }
        }
        /// <summary>
        /// Gets the received signal strength indicator in dBm.
        /// </summary>
        /// <value>received signal strength indicator.</value>
        public ReceivedSignalStrength InBandPower
        {
            get
            {
                // float.MinValue is the no-reading marker set by Initialize; any other value is
                // passed on as-is with Unit.mdBm.
                if (RawInBandPower == float.MinValue)
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
                return new ReceivedSignalStrength(RawInBandPower, Unit.mdBm);
            }
        }
        /// <summary>
        /// Gets the raw peak power.
        /// </summary>
        /// <value>The raw peak power.</value>
        public float RawPeakPower
        {
            get
            {
                return peakPower;
            }
            internal set
            {
                peakPower = value;
            }
        }
        /// <summary>
        /// Gets the peak power.
        /// </summary>
        /// <value>The peak power.</value>
        public ReceivedSignalStrength PeakPower
        {
            get
            {
                if (RawPeakPower == float.MinValue)
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
                return new ReceivedSignalStrength(RawPeakPower, Unit.mdBm);
            }
        }
        /// <summary>
        /// Gets the raw Doppler frequency in Hz.
        /// </summary>
        /// <value>The raw doppler frequency.</value>
        public short RawDopplerFrequency
        {
            get
            {
                return rawDopplerFrequency;
            }
            internal set
            {
                // Negative readings are stored as-is, keeping the Doppler direction;
                // InvalidDopplerFrequency is short.MaxValue, so it passes through unchanged.
                rawDopplerFrequency = value;
            }
        }
        /// <summary>
        /// Gets the Doppler frequency in Hz.
        /// </summary>
        /// <value>The doppler frequency.</value>
        public DopplerFrequency DopplerFrequency
        {
            get
            {
                if (RawDopplerFrequency == InvalidDopplerFrequency)
                {
                    return DopplerFrequency.InvalidValue;
                }
                return new DopplerFrequency(RawDopplerFrequency, Unit.Hz);
            }
        }
        /// <summary>
        /// Gets the raw delay in seconds.
        /// </summary>
        /// <value>The raw delay in seconds.</value>
        public float DelayInSeconds
        {
            get
            {
                return delayInSeconds;
            }
            internal set
            {
                delayInSeconds = value;
            }
        }
        /// <summary>
        /// Gets the delay in nanoseconds.
        /// </summary>
        /// <value>The delay in nanoseconds.</value>
        public double DelayInNanoseconds
        {
            get
            {
                // Float seconds are widened to double before scaling, e.g. 0.0000025 s gives about
                // 2500 ns.
                return DelayInSeconds * 1.0e9;
            }
        }

        /// <summary>
        /// Deserialize the buffer to peak object.
        /// </summary>
        /// <param name="reader">the binary reader</param>
        /// <returns>Peak</returns>
        internal static Peak Deserialize(BinaryReader reader)
        {
            var version = new Version(reader.ReadByte(), reader.ReadByte());
            // This object is built with the default version, so a re-serialized copy always writes
            // 1.0, whatever version was read.
            var by = new Peak();
            // The body runs at most once and returns at once. For a version below 1.0, the two
            // version bytes are consumed, no payload is read, and the defaults from Initialize
            // remain.
            for (; version >= SerializeVersion.Version_1_0; )
            {
                by.RawInBandPower = reader.ReadSingle();
                by.RawPeakPower = reader.ReadSingle();
                by.RawDopplerFrequency = reader.ReadInt16();
                by.DelayInSeconds = reader.ReadSingle();
                return by;
            }
            return by;
        }
        /// <summary>
        /// Serialize to stream.
        /// </summary>
        /// <param name="writer">the binary writer</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Each version part is cast to byte, so Major and Minor must stay within 0 to 255 to
            // round-trip.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            // Field order must match Deserialize: in-band power, peak power, Doppler frequency,
            // delay.
            writer.Write(RawInBandPower);
            writer.Write(RawPeakPower);
            writer.Write(RawDopplerFrequency);
            writer.Write(DelayInSeconds);
        }
        /// <summary>
        /// Get the serialization size.
        /// </summary>
        /// <returns>size of the object</returns>
        internal override int SerializeSize()
        {
            // 2 version bytes + in-band power 4 + peak power 4 + Doppler 2 + delay 4 = 16; keep
            // this in step with Serialize.
            return 16;
        }
        
        /// <summary>
        /// Initialize with default values.
        /// </summary>
        private void Initialize()
        {
            // Delay has no invalid marker and stays 0 until it is set.
            RawInBandPower = float.MinValue;
            RawPeakPower = float.MinValue;
            RawDopplerFrequency = InvalidDopplerFrequency;
        }
    }
}
