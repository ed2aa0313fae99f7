/*
 * Holds a QoS class identifier byte and four 32-bit bitrates (maximum and guaranteed, each for
 * uplink and downlink) and converts them to and from a fixed-size binary record. Serialize writes
 * a two-byte version header and then the five values in constructor order. Deserialize reads them
 * back in that order and builds a new instance. SerializeSize returns a constant that must match
 * what Serialize writes. Values are stored exactly as given, with no unit conversion or range
 * check.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("EPS Quality of Service")]
    [CLSCompliant(false)]
    public class EpsEpsQos : SerializableItem
    {
        /// <summary>
        /// Set to Version_1_0 in the constructor and written as the header; an instance read from
        /// any newer header is written back with this one.
        /// </summary>
        private Version currentVersion;

        #region Properties
        private byte epsQci;
        [DisplayName("EPS QCI")]
        public byte EpsQci 
        {
            get
            {
                return this.epsQci;
            } 

            internal set
            {
                this.epsQci = value;
            }
        }

        /// <summary>
        /// Stored and written as given; neither accessor converts or checks the value, so the
        /// kbit/s unit in the display name is not enforced here.
        /// </summary>
        private uint maxBitrateUplinkKbps;
        [DisplayName("EPS Max Bitrate Uplink (kbit/s)")]
        public UInt32 EpsMaxBitrateUplinkKbps 
        {
            get
            {
                return this.maxBitrateUplinkKbps;
            } 
            internal set
            {
                this.maxBitrateUplinkKbps = value;
            }
        }

        private uint maxBitrateDownlinkKbps;
        [DisplayName("EPS Max Bitrate Downlink (kbit/s)")]
        public uint EpsMaxBitrateDownlinkKbps 
        {
            get
            {
                return this.maxBitrateDownlinkKbps;
            } 
            internal set
            {
                this.maxBitrateDownlinkKbps = value;
            }
        }

        private uint guaranteedBitrateUplinkKbps;
        [DisplayName("EPS Guaranteed Bitrate Uplink (kbit/s)")]
        public uint EpsGuaranteedBitrateUplinkKbps
        {
            get
            {
                return this.guaranteedBitrateUplinkKbps;
            } 
            internal set
            {
                this.guaranteedBitrateUplinkKbps = value;
            }
        }

        private uint guaranteedBitrateDownlinkKbps;
        [DisplayName("EPS Guaranteed Bitrate Downlink (kbit/s)")]
        public uint EpsGuaranteedBitrateDownlinkKbps 
        {
            get
            {
                return this.guaranteedBitrateDownlinkKbps;
            } 
            internal set
            {
                this.guaranteedBitrateDownlinkKbps = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds an all-zero instance, which still serializes to the full 19 bytes.
        /// </summary>
        public EpsEpsQos()
            : this(0, 0, 0, 0, 0)
        {
        }

        public EpsEpsQos(Byte epsQci, UInt32 epsMaxBitrateUplinkKbps, UInt32 epsMaxBitrateDownlinkKbps, UInt32 epsGuaranteedBitrateUplinkKbps, UInt32 epsGuaranteedBitrateDownlinkKbps)
        {
            this.currentVersion = SerializeVersion.Version_1_0;

            this.EpsQci = epsQci;
            this.EpsMaxBitrateUplinkKbps = epsMaxBitrateUplinkKbps;
            this.EpsMaxBitrateDownlinkKbps = epsMaxBitrateDownlinkKbps;
            this.EpsGuaranteedBitrateUplinkKbps = epsGuaranteedBitrateUplinkKbps;
            this.EpsGuaranteedBitrateDownlinkKbps = epsGuaranteedBitrateDownlinkKbps;
        }
        #endregion

        #region Methods
        internal static EpsEpsQos Deserialize(BinaryReader reader)
        {
            Int32 major = (Int32)reader.ReadByte();
            Int32 minor = (Int32)reader.ReadByte();

            // These zeros are returned when the stored version is below Version_1_0; then only the
            // two header bytes are consumed.
            byte epsQci = 0;
            uint epsMaxBitRateUlKbps = 0;
            uint epsMaxBitRateDlKbps = 0;
            uint epsGuaranteedBitRateUlKbps = 0;
            uint epsGuaranteedBitRateDlKbps = 0;

            // The header bytes become the major and minor parts of a Version, so each can be at
            // most 255.
            Version version = new Version(major, minor);

            if (version >= SerializeVersion.Version_1_0)
            {
                // Order must match Serialize: QCI, max uplink, max downlink, guaranteed uplink,
                // guaranteed downlink; because the last four are all UInt32, swapping two reads
                // would exchange values without any error.
                epsQci = reader.ReadByte();
                epsMaxBitRateUlKbps = reader.ReadUInt32();
                epsMaxBitRateDlKbps = reader.ReadUInt32();
                epsGuaranteedBitRateUlKbps = reader.ReadUInt32();
                epsGuaranteedBitRateDlKbps = reader.ReadUInt32();
            }

            return new EpsEpsQos(epsQci, epsMaxBitRateUlKbps, epsMaxBitRateDlKbps, epsGuaranteedBitRateUlKbps, epsGuaranteedBitRateDlKbps);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.EpsQci);
            writer.Write(this.EpsMaxBitrateUplinkKbps);
            writer.Write(this.EpsMaxBitrateDownlinkKbps);
            writer.Write(this.EpsGuaranteedBitrateUplinkKbps);
            writer.Write(this.EpsGuaranteedBitrateDownlinkKbps);
        }

        internal override int SerializeSize()
        {
            // 2 header bytes + 1 for the QCI + 4 × 4 for the bitrates = 19 bytes, independent of
            // the field values.
            return 2 + sizeof(Byte) + sizeof(UInt32) + sizeof(UInt32) + sizeof(UInt32) + sizeof(UInt32);
        }
        #endregion
    }
}
