/*
 * Carries the fields shared by scan responses: device and scan ids, scan type, protocol and band
 * codes, loop count and three time values. It writes and reads them as a fixed 31-byte versioned
 * record. Deserialize reads the fields in the same order Serialize writes them and passes them to
 * the full constructor, and SerializeSize reports the fixed length. The setters are internal, so
 * code outside the assembly cannot change an instance after construction.
 */
namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    [CLSCompliant(false), Serializable]
    public class CommonResponseProperties : SerializableItem
    {
        /// <summary>
        /// Written first by Serialize; set to 1.0 for new instances and replaced by the stream's
        /// version in Deserialize.
        /// </summary>
        private Version m_currentVersion;
        private int m_deviceId;
        private int m_scanId;
        private ScanType m_scanType;
        private ushort m_protocolCode;
        private ushort m_bandCode;
        private uint m_loopCount;
        private uint m_gpsSeconds;
        private uint m_timestamp;
        private uint m_extendedTimestamp;

        /// <summary>
        /// Uses -1 for both ids, RssiChannel as the scan type and zero for every code, counter and
        /// time value.
        /// </summary>
        public CommonResponseProperties() : this(-1, -1, ScanType.RssiChannel, 0, 0, 0, 0, 0, 0)
        {
        }

        public CommonResponseProperties(int deviceId, int scanId, ScanType scanType, ushort protocolCode, ushort bandCode, uint loopCount, uint gpsSeconds, uint timestamp, uint extendedTimestamp)
        {
            this.m_currentVersion = SerializeVersion.Version_1_0;
            this.DeviceId = deviceId;
            this.ScanId = scanId;
            this.ScanType = scanType;
            this.ProtocolCode = protocolCode;
            this.BandCode = bandCode;
            this.LoopCount = loopCount;
            this.GpsSeconds = gpsSeconds;
            this.Timestamp = timestamp;
            this.ExtendedTimestamp = extendedTimestamp;
        }

        public int DeviceId
        {
            get
            {
                return this.m_deviceId;
            }
            internal set
            {
                this.m_deviceId = value;
            }
        }

        public int ScanId
        {
            get
            {
                return this.m_scanId;
            }
            internal set
            {
                this.m_scanId = value;
            }
        }

        public ScanType ScanType
        {
            get
            {
                return this.m_scanType;
            }
            internal set
            {
                this.m_scanType = value;
            }
        }

        public ushort ProtocolCode
        {
            get
            {
                return this.m_protocolCode;
            }
            internal set
            {
                this.m_protocolCode = value;
            }
        }

        public ushort BandCode
        {
            get
            {
                return this.m_bandCode;
            }
            internal set
            {
                this.m_bandCode = value;
            }
        }

        public uint LoopCount
        {
            get
            {
                return this.m_loopCount;
            }
            internal set
            {
                this.m_loopCount = value;
            }
        }

        public uint GpsSeconds
        {
            get
            {
                return this.m_gpsSeconds;
            }
            internal set
            {
                this.m_gpsSeconds = value;
            }
        }

        public uint Timestamp
        {
            get
            {
                return this.m_timestamp;
            }
            internal set
            {
                this.m_timestamp = value;
            }
        }

        public uint ExtendedTimestamp
        {
            get
            {
                return this.m_extendedTimestamp;
            }
            internal set
            {
                this.m_extendedTimestamp = value;
            }
        }

        internal static CommonResponseProperties Deserialize(BinaryReader reader)
        {
            // The two version bytes always come first; the remaining fields are read only when the
            // version is 1.0 or later.
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            // These values are returned for a version older than 1.0, with no further bytes
            // consumed: ids of -1, CodeDomain as the scan type and zeros elsewhere.
            int deviceId = -1;
            int scanId = -1;
            ScanType scanType = ScanType.CodeDomain;
            ushort protocolCode = 0;
            ushort bandCode = 0;
            uint loopCount = 0;
            uint gpsSeconds = 0;
            uint timestamp = 0;
            uint extendedTimestamp = 0;
            if (version >= SerializeVersion.Version_1_0)
            {
                deviceId = reader.ReadInt32();
                scanId = reader.ReadInt32();
                // The stored byte is cast straight back to ScanType, so a byte with no named
                // member still passes through as a value.
                scanType = (ScanType) reader.ReadByte();
                protocolCode = reader.ReadUInt16();
                bandCode = reader.ReadUInt16();
                loopCount = reader.ReadUInt32();
                gpsSeconds = reader.ReadUInt32();
                timestamp = reader.ReadUInt32();
                extendedTimestamp = reader.ReadUInt32();
            }
            // The initializer runs after the constructor has set version 1.0, so the version read
            // from the stream is the one kept for later writes.
            return new CommonResponseProperties(deviceId, scanId, scanType, protocolCode, bandCode, loopCount, gpsSeconds, timestamp, extendedTimestamp) { m_currentVersion = version };
        }

        /// <summary>
        /// BinaryWriter writes these little-endian in this order; field order and widths must stay
        /// in step with Deserialize and SerializeSize.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte) this.m_currentVersion.Major);
            writer.Write((byte) this.m_currentVersion.Minor);
            writer.Write(this.DeviceId);
            writer.Write(this.ScanId);
            // Written as a single byte to match the ReadByte in Deserialize.
            writer.Write((byte) this.ScanType);
            writer.Write(this.ProtocolCode);
            writer.Write(this.BandCode);
            writer.Write(this.LoopCount);
            writer.Write(this.GpsSeconds);
            writer.Write(this.Timestamp);
            writer.Write(this.ExtendedTimestamp);
        }

        internal override int SerializeSize()
        {
            // The length is 2 version bytes + 4 DeviceId + 4 ScanId + 1 ScanType + 2 ProtocolCode
            // + 2 BandCode + 4 × 4 for the four uint fields, which is 31 (0x1f).
            return 0x1f;
        }
    }
}
