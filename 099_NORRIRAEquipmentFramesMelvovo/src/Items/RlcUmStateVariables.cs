using System;
using System.IO;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// UM-mode RLC state variables VT(US), VR(UR), VR(UX) and VR(UH), each held as a 16-bit
    /// sequence number.
    /// </summary>
    [Serializable]
    [DisplayName("RLC Um")]
    [CLSCompliant(false)]
    public class RlcUmStateVariables : SerializableItem
    {
        System.Version currentVersion;

        ushort vtUS;
        ushort vrUR;
        ushort vrUX;
        ushort vrUH; 

        /// <summary>
        /// All-zero state. RlcRbEntityParams.Deserialize uses it as the value when its stream is
        /// older than 1.0.
        /// </summary>
        public RlcUmStateVariables() :
            this(0, 0, 0, 0)
        {
        }

        public RlcUmStateVariables(ushort vtUS, ushort vrUR, ushort vrUX, ushort vrUH)
        {
            // Serialize writes major and minor as one byte each, so both must stay within 0–255.
            this.currentVersion = SerializeVersion.Version_1_0;
            this.VtUS = vtUS;
            this.VrUR = vrUR;
            this.VrUX = vrUX;
            this.VrUH = vrUH;
        }

        /// <summary>
        /// VT(US) : Send State Variable (Sequence Number)-carried
        /// the sequence number of next UMD PDU to be transmitted.
        /// </summary>
        [DisplayName("VT(US) Send State")]
        public ushort VtUS
        {
            get
            {
                return this.vtUS;
            }

            internal set
            {
                this.vtUS = value;
            }
        }

        /// <summary>
        /// VR(UR) : Receive State Variable, carried the sequence number**
        /// for the earliest UMD-PDU that is still considered as not 
        /// received. 
        /// </summary>	
        [DisplayName("VR(UR) Receive State")]
        public ushort VrUR
        {
            get
            {
                return this.vrUR;
            }

            internal set
            {
                this.vrUR = value;
            }
        }

        /// <summary>
        /// VR(UX) : RX reordering State Variable, carried the 
        /// sequence number following the UMD PDU which caused 
        /// the t-Reordering timer to be set.
        /// </summary>
        [DisplayName("VR(UX) R-Reordering State")]
        public ushort VrUX
        {
            get
            {
                return this.vrUX;
            }

            internal set
            {
                this.vrUX = value;
            }
        }

        /// <summary>
        /// VR(UH) : UM Receiver Highest Status Variable, carried the
        /// sequence number following the UMD PDU with the highest SN 
        /// among received UMD PDUs.
        /// </summary>
        [DisplayName("VR(UH) UM Highest Received State")]
        public ushort VrUH
        {
            get
            {
                return this.vrUH;
            }

            internal set
            {
                this.vrUH = value;
            }
        }

        #region De-/Serialization
        /// <summary>
        /// Reads the four values in the order Serialize writes them. Reordering either side shifts
        /// every later field of the enclosing record. A stream older than 1.0 gives all zeros.
        /// </summary>
        internal static RlcUmStateVariables Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();

            Version currentVersion = new Version(major, minor);

            ushort vtUS = 0;
            ushort vrUR = 0;
            ushort vrUX = 0;
            ushort vrUH = 0; 
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                vtUS = reader.ReadUInt16();
                vrUR = reader.ReadUInt16();
                vrUX = reader.ReadUInt16();
                vrUH = reader.ReadUInt16();
            }

            return new RlcUmStateVariables(vtUS, vrUR, vrUX, vrUH);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(this.VtUS);
            writer.Write(this.VrUR);
            writer.Write(this.VrUX);
            writer.Write(this.VrUH);
        }

        internal override int SerializeSize()
        {
            // 2 version bytes + 4 values × 2 bytes. The size is fixed because no field varies in
            // length.
            return 10;
        }
        #endregion
    }
}
