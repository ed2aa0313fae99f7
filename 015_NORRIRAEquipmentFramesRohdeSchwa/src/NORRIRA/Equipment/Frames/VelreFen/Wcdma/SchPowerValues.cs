/*
 * Holds three raw synchronization-channel power readings, the in-band power and the primary and
 * secondary SCH code powers, each as an Int16 in hundredths of a dBm. The static Deserialize and
 * Serialize exchange a two-byte version header followed by the three values in a fixed order,
 * eight bytes in all. Each derived property scales its raw value into a ReceivedSignalStrength or
 * returns an invalid value for the sentinel.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
    public class SchPowerValues : SerializableItem
    {
        /// <summary>
        /// Sentinel raw value, Int16.MinValue (-32768), that marks a power reading as absent.
        /// </summary>
        public const Int16 Invalid = Int16.MinValue;

        private System.Version m_currentVersion;
        private Int16 _rawInBandPower;
        private Int16 _rawPSchCodePower;
        private Int16 _rawSSchCodePower;

        public Int16 RawInBandPower
        {
            get { return _rawInBandPower; }
            internal set { _rawInBandPower = value; }
        }

        public ReceivedSignalStrength InBandPower
        {
            get
            {
                // Raw values are hundredths of a dBm, so 2345 becomes 23.45 dBm; the sentinel
                // returns ReceivedSignalStrength.InvalidValue.
                if (Invalid != RawInBandPower)
                {
                    return new ReceivedSignalStrength(RawInBandPower / 100.0, Unit.dBm);
                }
                else
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
            }
        }

        public Int16 RawPSchCodePower
        {
            get { return _rawPSchCodePower; }
            internal set { _rawPSchCodePower = value; }
        }

        public ReceivedSignalStrength PSchCodePower
        {
            get
            {
                // Uses the same scaling and sentinel rule as InBandPower, for example -8010
                // becomes -80.1 dBm.
                if (Invalid != RawPSchCodePower)
                {
                    return new ReceivedSignalStrength(RawPSchCodePower / 100.0, Unit.dBm);
                }
                else
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
            }
        }

        public Int16 RawSSchCodePower
        {
            get { return _rawSSchCodePower; }
            internal set { _rawSSchCodePower = value; }
        }

        public ReceivedSignalStrength SSchCodePower
        {
            get
            {
                // Uses the same scaling and sentinel rule as the other two powers.
                if (Invalid != RawSSchCodePower)
                {
                    return new ReceivedSignalStrength(RawSSchCodePower / 100.0, Unit.dBm);
                }
                else
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
            }
        }

        internal static SchPowerValues Deserialize(BinaryReader reader)
        {
            // 1 byte:  Version     major
            // 1 byte:  Version     minor
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            // The header bytes are combined into a Version so the check below can compare them
            // against 1.0.
            Version serializedVersion = new Version(major, minor);
            SchPowerValues result = new SchPowerValues();

            // A header older than 1.0 uses up only its two bytes and leaves all three raw powers
            // at 0, not at the sentinel.
            if (serializedVersion >= Shared.SerializeVersion.Version_1_0)
            {
                // 2 bytes: Int16   RawInBandPower
                // 2 bytes: Int16   RawPSchCodePower
                // 2 bytes: Int16   RawSSchCodePower
                result.RawInBandPower = reader.ReadInt16();
                result.RawPSchCodePower = reader.ReadInt16();
                result.RawSSchCodePower = reader.ReadInt16();
            }

            return result;
        }

        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            // 1 byte:  Version     major
            // 1 byte:  Version     minor
            writer.Write((byte)m_currentVersion.Major);
            // The version bytes come first because Deserialize reads them before any power value.
            writer.Write((byte)m_currentVersion.Minor);

            // 2 bytes: Int16   RawInBandPower
            // 2 bytes: Int16   RawPSchCodePower
            // 2 bytes: Int16   RawSSchCodePower
            writer.Write(RawInBandPower);
            // The powers follow in-band, then P-SCH, then S-SCH, the same order Deserialize reads
            // them in.
            writer.Write(RawPSchCodePower);
            writer.Write(RawSSchCodePower);
        }

        /// <summary>
        /// The size is constant because every field has a fixed width: two header bytes plus three
        /// Int16 values.
        /// </summary>
        internal override int SerializeSize()
        {
            // 2 bytes: Version
            // 6 bytes: 3 x Int16
            // = 8
            return 8;
        }
    }
}
