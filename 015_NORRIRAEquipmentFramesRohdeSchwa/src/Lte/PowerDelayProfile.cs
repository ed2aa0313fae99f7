using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    /// <summary>
    /// DL : LTE RS power delay profile
    /// </summary>
    [Serializable]
    public class PowerDelayProfile : SerializableItem
    {
        /// <summary>
        /// current version
        /// </summary>
        private readonly Version currentVersion = SerializeVersion.Version_1_0;
        /// <summary>
        /// field : SamplingTimeInSec
        /// </summary>
        private float samplingTimeInSec;
        /// <summary>
        /// field : Values
        /// </summary>
        private Collection<PowerDelayProfileValue> values;
        /// <summary>
        /// field : RawInBandPower
        /// </summary>
        private float inBandPower;
        /// <summary>
        /// field : RawAggregatePower
        /// </summary>
        private float aggregatePower;
        /// <summary>
        /// field : RawNoiseFloor
        /// </summary>
        private float noiseFloor;

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerDelayProfile"/> class.
        /// </summary>
        public PowerDelayProfile()
        {
            Initialize();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PowerDelayProfile"/> class.
        /// </summary>
        /// <param name="version">version</param>
        public PowerDelayProfile(Version version)
        {
            // This only affects the version header that Serialize writes.
            currentVersion = version;
            Initialize();
        }

        /// <summary>
        /// Gets the received signal strength indicator in dBm.
        /// </summary>
        /// <value>received signal strength indicator.</value>
        public ReceivedSignalStrength InBandPower
        {
            get
            {
                // This uses the same float.MinValue no-reading marker as the other powers, tested
                // the other way round.
                if (RawInBandPower != float.MinValue)
                {
                    return new ReceivedSignalStrength(RawInBandPower, Unit.mdBm);
                }
                return ReceivedSignalStrength.InvalidValue;
            }
        }
        /// <summary>
        /// Gets the Aggregate Power.
        /// </summary>
        /// <value>The Aggregate Power.</value>
        public ReceivedSignalStrength AggregatePower
        {
            get
            {
                if (RawAggregatePower == float.MinValue)
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
                return new ReceivedSignalStrength(RawAggregatePower, Unit.mdBm);
            }
        }
        /// <summary>
        /// Gets the Noise Floor.
        /// </summary>
        /// <value>The Noise Floor.</value>
        public ReceivedSignalStrength NoiseFloor
        {
            get
            {
                if (RawNoiseFloor == float.MinValue)
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
                return new ReceivedSignalStrength(RawNoiseFloor, Unit.mdBm);
            }
        }
        /// <summary>
        /// Gets the raw sampling time in second.
        /// </summary>
        /// <value>The raw sampling time in second.</value>
        public float SamplingTimeInSec
        {
            get
            {
                return samplingTimeInSec;
            }
            internal set
            {
                samplingTimeInSec = value;
            }
        }
        /// <summary>
        /// Gets the sampling time in nanosecond.
        /// </summary>
        /// <value>The sampling time in nanosecond.</value>
        public double SamplingTimeInNs
        {
            get
            {
                // For example, a sampling time of 0.00000005 s gives about 50 ns; the float is
                // widened to double before scaling.
                return SamplingTimeInSec * 1.0e9;
            }
        }
        /// <summary>
        /// Gets the PDP Values.
        /// </summary>
        /// <value>The PDP Values.</value>
        public Collection<PowerDelayProfileValue> Values
        {
            get
            {
                return values;
            }
            internal set
            {
                values = value;
            }
        }
        /// <summary>
        /// Gets or sets the raw in band power.
        /// </summary>
        /// <value>The raw in band power.</value>
        internal float RawInBandPower
        {
            get
            {
                return inBandPower;
            }
            set
            {
                inBandPower = value;
            }
        }
        /// <summary>
        /// Gets or sets the raw Aggregate Power.
        /// </summary>
        /// <value>The raw Aggregate Power.</value>
        internal float RawAggregatePower
        {
            get
            {
                return aggregatePower;
            }
            set
            {
                aggregatePower = value;
            }
        }
        /// <summary>
        /// Gets or sets the raw Noise Floor.
        /// </summary>
        /// <value>The raw Noise Floor.</value>
        internal float RawNoiseFloor
        {
            get
            {
                return noiseFloor;
            }
            set
            {
                noiseFloor = value;
            }
        }

        /// <summary>
        /// Deserialize the buffer to powerDelayProfile object.
        /// </summary>
        /// <param name="reader">the binary reader</param>
        /// <returns>PowerDelayProfile</returns>
        internal static PowerDelayProfile Deserialize(BinaryReader reader)
        {
            var version = new Version(reader.ReadByte(), reader.ReadByte());
            // This object is built with the default version, so a re-serialized copy writes 1.0.
            // Values stays null until the loop body sets it, because Initialize leaves it unset.
            var by = new PowerDelayProfile();
            // Because of the break, this runs at most once. For a version below 1.0, only the two
            // version bytes are consumed and all fields keep their defaults.
            for (; version >= SerializeVersion.Version_1_0; )
            {
                by.RawInBandPower = reader.ReadSingle();
                by.RawAggregatePower = reader.ReadSingle();
                by.RawNoiseFloor = reader.ReadSingle();
                by.SamplingTimeInSec = reader.ReadSingle();
                by.Values = new Collection<PowerDelayProfileValue>(ObjectFrameSerializationHelper.DeserializeList<PowerDelayProfileValue>(
                    reader, PowerDelayProfileValue.Deserialize));
                break;
            }
            return by;
        }
        /// <summary>
        /// Serialize to stream.
        /// </summary>
        /// <param name="writer">the binary writer</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Major and Minor are cast to byte, so each must stay within 0 to 255.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            // Order must match Deserialize: in-band power, aggregate power, noise floor, sampling
            // time.
            writer.Write(RawInBandPower);
            writer.Write(RawAggregatePower);
            writer.Write(RawNoiseFloor);
            writer.Write(SamplingTimeInSec);
            // The value list goes last, after the four floats, in the layout the helper defines.
            // Deserialize reads it back with DeserializeList from the same position.
            ObjectFrameSerializationHelper.Serialize(writer, Values, (binaryWriter, item) => item.Serialize(writer));
        }
        /// <summary>
        /// Get the serialization size.
        /// </summary>
        /// <returns>size of the object</returns>
        internal override int SerializeSize()
        {
            // 18 = 2 version bytes + four 4-byte floats (in-band power, aggregate power, noise
            // floor, sampling time). The helper adds the size of the value list, sizing each item
            // by its own SerializeSize.
            return 18 + ObjectFrameSerializationHelper.SerializeSize(Values, item =>
                {
                    return item.SerializeSize();
                });
        }

        /// <summary>
        /// Initialize with default values.
        /// </summary>
        private void Initialize()
        {
            // Sampling time has no invalid marker and stays 0. Values is not created here and
            // stays null.
            RawInBandPower = float.MinValue;
            RawAggregatePower = float.MinValue;
            RawNoiseFloor = float.MinValue;
        }
    }

    /// <summary>
    /// DL : LTE RS power delay profile value
    /// </summary>
    [Serializable]
    public class PowerDelayProfileValue : SerializableItem
    {
        /// <summary>
        /// field Invalid
        /// </summary>
        public const short Invalid = short.MaxValue;
        /// <summary>
        /// current version
        /// </summary>
        private readonly Version currentVersion = SerializeVersion.Version_1_0;
        /// <summary>
        /// field : RawValue
        /// </summary>
        private short rawValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerDelayProfileValue"/> class.
        /// </summary>
        public PowerDelayProfileValue()
        {
            Initialize();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PowerDelayProfileValue"/> class.
        /// </summary>
        /// <param name="version">version</param>
        public PowerDelayProfileValue(Version version)
        {
            currentVersion = version;
            Initialize();
        }

        /// <summary>
        /// Gets the raw value.
        /// </summary>
        /// <value>The raw value.</value>
        public short RawValue
        {
            get
            {
                return rawValue;
            }
            internal set
            {
                // Unlike the Doppler setter in Peak, this does no clamping: any short, negatives
                // included, is stored.
                rawValue = value;
            }
        }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public ReceivedSignalStrength Value
        {
            get
            {
                if (RawValue == Invalid)
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
                // The raw value is in hundredths, e.g. -8550 becomes -85.5, passed with Unit.mdBm.
                // short.MaxValue is reserved as Invalid, so it is never converted.
                return new ReceivedSignalStrength(RawValue / 100.0, Unit.mdBm);
            }
        }

        /// <summary>
        /// Deserialize the buffer to powerDelayProfileValue object.
        /// </summary>
        /// <param name="reader">the binary reader</param>
        /// <returns>PowerDelayProfileValue</returns>
        internal static PowerDelayProfileValue Deserialize(BinaryReader reader)
        {
            var version = new Version(reader.ReadByte(), reader.ReadByte());
            var by = new PowerDelayProfileValue();
            for (; version >= SerializeVersion.Version_1_0; )
            {
                by.RawValue = reader.ReadInt16();
                // The loop runs at most once; below version 1.0, the raw value stays Invalid.
                break;
            }
            return by;
        }
        /// <summary>
        /// Serialize to stream.
        /// </summary>
        /// <param name="writer">the binary writer</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            // RawValue is written as a 2-byte short, matching ReadInt16 in Deserialize.
            writer.Write(RawValue);
        }
        /// <summary>
        /// Get the serialization size.
        /// </summary>
        /// <returns>size of the object</returns>
        internal override int SerializeSize()
        {
            // 2 version bytes + 2-byte raw value = 4; each list item costs this much.
            return 4;
        }

        /// <summary>
        /// Initialize with default values.
        /// </summary>
        private void Initialize()
        {
            // A value never read from a stream reports InvalidValue.
            RawValue = Invalid;
        }
    }
}
