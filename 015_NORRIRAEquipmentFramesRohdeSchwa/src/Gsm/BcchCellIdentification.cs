/*
 * Holds one GSM BCCH cell identification as raw fields taken from a binary stream, and builds the
 * typed values from them on first access. Deserialize reads a two-byte major/minor version header
 * and then the raw fields in a fixed order. Serialize writes the header from the version set in
 * the constructor, followed by the fields in that same order. SerializeSize gives the byte count
 * of that layout. Each typed property builds its object from the raw value at the time it is first
 * read and keeps that object afterwards.
 */
using System.IO;
using System;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
    public class BcchCellIdentification : SerializableItem
    {
        /// <summary>
        /// This version is written as the header of every serialized item; the constructor sets it
        /// to 1.0.
        /// </summary>
        private readonly Version currentVersion;

        private double m_timeOfSlotInSeconds;
        private Int16 m_rawChannelNumber;
        private GsmArfcn m_gsmArfcn;
        private Int32 m_indicator;
        private Int16 m_rawCellIdentity;
        private GsmCellIdentity m_gsmCellIdentity;
        private Int16 m_rawLocationAreaCode;
        private LocationAreaCode m_locationAreaCode;
        private Int16 m_rawMobileCountryCode;
        private MobileCountryCode m_mobileCountryCode;
        private Int16 m_rawMobileNetworkCode;
        private MobileNetworkCode m_mobileNetworkCode;

        public double TimeOfSlotInSeconds
        {
            get { return m_timeOfSlotInSeconds; }
            internal set { m_timeOfSlotInSeconds = value; }
        }

        public Int16 RawChannelNumber
        {
            get { return m_rawChannelNumber; }
            internal set { m_rawChannelNumber = value; }
        }

        public GsmArfcn GsmArfcn
        {
            // The ?? operator creates the GsmArfcn once, on the first get, and returns the cached
            // instance after that.
            get { return m_gsmArfcn ?? (m_gsmArfcn = new GsmArfcn(RawChannelNumber)); }
        }

        public Int32 Indicator
        {
            get { return m_indicator; }
            internal set { m_indicator = value; }
        }

        public Int16 RawCellIdentity
        {
            get { return m_rawCellIdentity; }
            internal set { m_rawCellIdentity = value; }
        }

        public GsmCellIdentity GsmCellIdentity
        {
            get { return m_gsmCellIdentity ?? (m_gsmCellIdentity = new GsmCellIdentity(RawCellIdentity)); }
        }

        public Int16 RawLocationAreaCode
        {
            get { return m_rawLocationAreaCode; }
            internal set { m_rawLocationAreaCode = value; }
        }

        public LocationAreaCode LocationAreaCode
        {
            get { return m_locationAreaCode ?? (m_locationAreaCode = new LocationAreaCode(RawLocationAreaCode)); }
        }

        public Int16 RawMobileCountryCode
        {
            get { return m_rawMobileCountryCode; }
            internal set { m_rawMobileCountryCode = value; }
        }

        public MobileCountryCode MobileCountryCode
        {
            get
            {
                // The raw country code goes through ValueConverter.ConvertBcdToDecimal before it
                // is wrapped. The channel, cell identity and location area code are wrapped as
                // they are.
                return m_mobileCountryCode ??
                       (m_mobileCountryCode = new MobileCountryCode(ValueConverter.ConvertBcdToDecimal(RawMobileCountryCode)));
            }
        }

        public Int16 RawMobileNetworkCode
        {
            get { return m_rawMobileNetworkCode; }
            internal set { m_rawMobileNetworkCode = value; }
        }

        public MobileNetworkCode MobileNetworkCode
        {
            get
            {
                return m_mobileNetworkCode ??
                       (m_mobileNetworkCode = new MobileNetworkCode(ValueConverter.ConvertBcdToDecimal(RawMobileNetworkCode)));
            }
        }

        internal static BcchCellIdentification Deserialize(BinaryReader reader)
        {
            // The header is one byte for major and one for minor; for example, the bytes 1 and 0
            // give Version 1.0.
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();

            Version version = new Version(majorVersion, minorVersion);

            BcchCellIdentification result = new BcchCellIdentification();

            // Below 1.0 only the two header bytes are consumed, and the returned object has every
            // raw field at zero.
            if (version >= SerializeVersion.Version_1_0)
            {
                result.TimeOfSlotInSeconds = reader.ReadDouble();
                result.RawChannelNumber = reader.ReadInt16();
                result.Indicator = reader.ReadInt32();
                result.RawCellIdentity = reader.ReadInt16();
                result.RawLocationAreaCode = reader.ReadInt16();
                result.RawMobileCountryCode = reader.ReadInt16();
                result.RawMobileNetworkCode = reader.ReadInt16();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // This header must match what Deserialize reads: major, then minor, one byte each.
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);

            // Field order and widths must stay identical to Deserialize, or every later field is
            // misread.
            writer.Write(TimeOfSlotInSeconds);
            writer.Write(RawChannelNumber);
            writer.Write(Indicator);
            writer.Write(RawCellIdentity);
            writer.Write(RawLocationAreaCode);
            writer.Write(RawMobileCountryCode);
            writer.Write(RawMobileNetworkCode);
        }

        internal override int SerializeSize()
        {
            // 2 header + 8 double + 2 channel + 4 indicator + 2 cell identity + 2 area code + 2
            // country code + 2 network code = 24 bytes.
            return 2 + 8 + 2 + 4 + 2 + 2 + 2 + 2;
        }

        public BcchCellIdentification()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
