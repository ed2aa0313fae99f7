using System;
using System.IO;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// This message contains RLC parameters for each radio bearer.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("RLC Radio Bearer Entity Parameters")]
    public class RlcRbEntityParams : SerializableItem
    {
        /// <summary>
        /// Set only by the constructor, so every instance writes itself out as version 1.0, even
        /// one read back from an older stream.
        /// </summary>
        System.Version currentVersion;

        private byte logChanId;
        private byte rbId;

        private RlcMode transmitType;

        private uint rxMacPdu;
        private uint rxPdcpSdu;
        private uint txPduToMac;
        private uint txSduToPdcp;

        private RlcAmStateVariables vrAm;
        private RlcUmStateVariables vrUm;

        /// <summary>
        /// Constructor RlcrbEntityParams
        /// </summary>
        /// <param name="logChanId">
        /// Logical Channel ID
        /// </param>
        /// <param name="rbId">
        /// Radio Bearer ID ranging from (4-8), 
        /// Note: the value 0~3 represent SRB ID.
        /// </param>
        /// <param name="transmitType">
        /// UM or AM for the transmission type.
        /// </param>
        /// <param name="rxMacPdu">
        /// The number of RLC PDU received from MAC.
        /// </param>
        /// <param name="rxPdcpSdu">
        /// The number of RLC SDU delivered to PDCP
        /// </param>
        /// <param name="txPduToMac">
        /// The number of RLC PDUs transmitted to MAC.
        /// </param>
        /// <param name="txSduToPdcp">
        /// The number of RLC SDU received from PDCP.
        /// </param>
        /// <param name="vrAm">
        /// A object of AM state variables
        /// </param>
        /// <param name="vrUm">
        /// A object of UM state variables
        /// </param>
        public RlcRbEntityParams(
            byte logChanId, 
            byte rbId, 
            RlcMode transmitType, 
            uint rxMacPdu, 
            uint rxPdcpSdu, 
            uint txPduToMac, 
            uint txSduToPdcp, 
            RlcAmStateVariables vrAm, 
            RlcUmStateVariables vrUm)
        {
            // Serialize writes major and minor as one byte each, so both must stay within 0–255.
            currentVersion = SerializeVersion.Version_1_0;
            this.LogChanId = logChanId;
            this.RbId = rbId;
            this.TransmitType = transmitType;
            this.RxMacPdu = rxMacPdu;
            this.RxPdcpSdu = rxPdcpSdu;
            this.TxPduToMac = txPduToMac;
            this.TxSduToPdcp = txSduToPdcp;
            this.VrAm = vrAm;
            this.VrUm = vrUm;
        }

        /// <summary>
        /// Logical Channel ID.
        /// </summary>
        [DisplayName("Logical Channel ID")]
        public byte LogChanId
        {
            get
            {
                return this.logChanId;
            }

            internal set
            {
                this.logChanId = value;
            }
        }

        /// <summary>
        /// Radio Bearer ID                      
        /// </summary>
        [DisplayName("Radio Bearer ID")]
        public byte RbId
        {
            get
            {
                return this.rbId;
            }

            internal set
            {
                this.rbId = value;
            }
        }

        /// <summary>
        /// Transmission Type : UM or AM mode.
        /// </summary>
        [DisplayName("Transmit Type")]
        public RlcMode TransmitType
        {
            get
            {
                return this.transmitType;
            }

            internal set
            {
                this.transmitType = value;
            }
        }

        /// <summary>
        /// The number of RLC PDU received from MAC.
        /// </summary>
        [DisplayName("Rx MAC PDU")]
        public uint RxMacPdu
        {
            get
            {
                return this.rxMacPdu;
            }

            internal set
            {
                this.rxMacPdu = value;
            }
        }

        /// <summary>
        /// The number of RLC SDU delivered to PDCP
        /// </summary>
        [DisplayName("Rx PDCP SDU")]
        public uint RxPdcpSdu
        {
            get
            {
                return this.rxPdcpSdu;
            }

            internal set
            {
                this.rxPdcpSdu = value;
            }
        }

        /// <summary>
        /// The number of RLC PDUs transmitted to MAC.
        /// </summary>
        [DisplayName("Tx PDU To MAC")]
        public uint TxPduToMac
        {
            get
            {
                return this.txPduToMac;
            }

            internal set
            {
                this.txPduToMac = value;
            }
        }

        /// <summary>
        /// The number of RLC SDU received from PDCP.
        /// </summary>
        [DisplayName("Tx SDU To PDCP")]
        public uint TxSduToPdcp
        {
            get
            {
                return this.txSduToPdcp;
            }

            internal set
            {
                this.txSduToPdcp = value;
            }
        }

        /// <summary>
        /// RLC AM mode variables.
        /// </summary>
        [DisplayName("RLC Am")]
        public RlcAmStateVariables VrAm
        {
            get
            {
                return this.vrAm;
            }

            internal set
            {
                this.vrAm = value;
            }
        }

        /// <summary>
        /// RLC UM mode variables.
        /// </summary>
        [DisplayName("RLC Um")]
        public RlcUmStateVariables VrUm
        {
            get
            {
                return this.vrUm;
            }

            internal set
            {
                this.vrUm = value;
            }
        }

        #region De-/Serialization
        /// <summary>
        /// Reads the layout written by Serialize: two version bytes, then the fields in the same
        /// order. A stream older than 1.0 yields a UM-mode record with zero counters and all-zero
        /// AM/UM state, and nothing past the version bytes is consumed.
        /// </summary>
        internal static RlcRbEntityParams Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();

            Version currentVersion = new Version(major, minor);
            byte logChanId = 0;
            byte rbId = 0;
            RlcMode transmitType = RlcMode.SqnRlcModeUm;
            uint rxMacPdu = 0;
            uint rxPdcpSdu = 0;
            uint txPduToMac = 0;
            uint txSduToPdcp = 0;
            RlcAmStateVariables vrAm = new RlcAmStateVariables();
            RlcUmStateVariables vrUm = new RlcUmStateVariables();
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                logChanId = reader.ReadByte();
                rbId = reader.ReadByte();
                // The mode is stored as a four-byte integer. The cast accepts any value, including
                // ones RlcMode does not name.
                transmitType = (RlcMode)reader.ReadInt32();
                rxMacPdu = reader.ReadUInt32();
                rxPdcpSdu = reader.ReadUInt32();
                txPduToMac = reader.ReadUInt32();
                txSduToPdcp = reader.ReadUInt32();
                // Each nested state block starts with its own version bytes, so AM must be read
                // before UM, in the order Serialize writes them.
                vrAm = RlcAmStateVariables.Deserialize(reader);
                vrUm = RlcUmStateVariables.Deserialize(reader);
            }

            return new RlcRbEntityParams(logChanId, rbId, transmitType, rxMacPdu, rxPdcpSdu, txPduToMac, txSduToPdcp, vrAm, vrUm);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(this.LogChanId);
            writer.Write(this.RbId);
            writer.Write((int)this.TransmitType);
            writer.Write(this.RxMacPdu);
            writer.Write(this.RxPdcpSdu);
            writer.Write(this.TxPduToMac);
            writer.Write(this.TxSduToPdcp);
            // VrAm and VrUm must be non-null here. Deserialize always supplies both, but the
            // constructor does not check them.
            this.VrAm.Serialize(writer);
            this.VrUm.Serialize(writer);
        }

        internal override int SerializeSize()
        {
            // 24 = 2 version bytes + 1 logical channel + 1 bearer ID + 4 mode + 4 × 4 counters.
            // With the UM block's fixed 10 bytes, the total is 34 plus the AM block.
            return 24 + this.VrAm.SerializeSize() + this.VrUm.SerializeSize();
        }
        #endregion
    }
}
