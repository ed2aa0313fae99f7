/*
 * Carries eight 16-bit state values and converts them to and from a fixed 18-byte binary record:
 * two version bytes, then the eight values in declaration order, VtA through VrH. Deserialize
 * starts every value at zero and reads the eight values only when the header version is at least
 * SerializeVersion.Version_1_0. It then passes them to the eight-argument constructor in the same
 * positional order. Serialize writes the header and the values through the public getters, and
 * SerializeSize reports the matching byte count, so all three must change together when a field is
 * added or moved.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// State variables RLC Am 
    /// </summary>
    [Serializable, CLSCompliant(false)]
    [DisplayName("RLC Am")]
    public class RlcAmStateVariables : SerializableItem
    {
        #region Member
        /// <summary>
        /// Fixed at Version_1_0 by the constructor; the version found by Deserialize is discarded,
        /// so re-serializing always writes the 1.0 header.
        /// </summary>
        private Version currentVersion;
        private UInt16 vtA;
        private UInt16 vtS;
        private UInt16 vtMS;
        private UInt16 vrR;
        private UInt16 vrMR;
        private UInt16 vrX;
        private UInt16 vrMS;
        private UInt16 vrH;
        #endregion

        #region CTOR
        /// <summary>
        /// Every value starts at zero, which is the same result Deserialize gives for a header
        /// older than 1.0.
        /// </summary>
        public RlcAmStateVariables()
            : this(0, 0, 0, 0, 0, 0, 0, 0)
        {
        }

        /// <summary>
        /// All eight parameters share the type UInt16, so swapping two arguments compiles without
        /// error, and Deserialize relies on this exact parameter order.
        /// </summary>
        public RlcAmStateVariables(UInt16 vtA, UInt16 vtS, UInt16 vtMS, UInt16 vrR,
            UInt16 vrMR, UInt16 vrX, UInt16 vrMS, UInt16 vrH)
        {
            currentVersion = SerializeVersion.Version_1_0;

            VtA = vtA;
            VtS = vtS;
            VtMS = vtMS;
            VrR = vrR;
            VrMR = vrMR;
            VrX = vrX;
            VrMS = vrMS;
            VrH = vrH;
        }
        #endregion

        #region Property
        /// <summary>
        /// Getters are public but setters are internal, so only code in this assembly can change a
        /// value after construction; the same holds for the seven properties below.
        /// </summary>
        [DisplayName("VT(A) Acknowledged State")]
        public UInt16 VtA
        {
            get
            {
                return vtA;
            }
            internal set
            {
                vtA = value;
            }
        }

        [DisplayName("VT(S) Send State")]
        public UInt16 VtS
        {
            get
            {
                return vtS;
            }
            internal set
            {
                vtS = value;
            }
        }

        [DisplayName("VT Sequence Number")]
        public UInt16 VtMS
        {
            get
            {
                return vtMS;
            }
            internal set
            {
                vtMS = value;
            }
        }

        [DisplayName("VR(R) Receive State")]
        public UInt16 VrR
        {
            get
            {
                return vrR;
            }
            internal set
            {
                vrR = value;
            }
        }

        [DisplayName("VR(MR) Maximum Accepted Receive State")]
        public UInt16 VrMR
        {
            get
            {
                return vrMR;
            }
            internal set
            {
                vrMR = value;
            }
        }

        [DisplayName("VR(X) Reordering State")]
        public UInt16 VrX
        {
            get
            {
                return vrX;
            }
            internal set
            {
                vrX = value;
            }
        }

        [DisplayName("VR(MS): Maximum Status Transmit State")]
        public UInt16 VrMS
        {
            get
            {
                return vrMS;
            }
            internal set
            {
                vrMS = value;
            }
        }

        [DisplayName("VR(H) Highest Received State")]
        public UInt16 VrH
        {
            get
            {
                return vrH;
            }
            internal set
            {
                vrH = value;
            }
        }
        #endregion

        #region Callback
        #endregion

        #region private Method
        internal static RlcAmStateVariables Deserialize(BinaryReader reader)
        {
            Byte majorVersion = reader.ReadByte();
            Byte minorVersion = reader.ReadByte();
            Version v = new Version(majorVersion, minorVersion);
            // These zeros stay in place when the version test below fails, and in that case only
            // the two header bytes have been consumed from the reader.
            UInt16 vtA = 0;
            UInt16 vtS = 0;
            UInt16 vtMS = 0;
            UInt16 vrR = 0;
            UInt16 vrMR = 0;
            UInt16 vrX = 0;
            UInt16 vrMS = 0;
            UInt16 vrH = 0;

            if (v >= SerializeVersion.Version_1_0)
            {
                // Each ReadUInt16 takes two bytes in little-endian order, the same order
                // BinaryWriter.Write uses for a UInt16 in Serialize.
                vtA = reader.ReadUInt16();
                vtS = reader.ReadUInt16();
                vtMS = reader.ReadUInt16();
                vrR = reader.ReadUInt16();
                vrMR = reader.ReadUInt16();
                vrX = reader.ReadUInt16();
                vrMS = reader.ReadUInt16();
                vrH = reader.ReadUInt16();
            }

            return new RlcAmStateVariables(vtA, vtS, vtMS, vrR, vrMR, vrX, vrMS, vrH);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);

            // The write order here must stay identical to the read order in Deserialize, or values
            // would land in the wrong properties without any error.
            writer.Write(VtA);
            writer.Write(VtS);
            writer.Write(VtMS);
            writer.Write(VrR);
            writer.Write(VrMR);
            writer.Write(VrX);
            writer.Write(VrMS);
            writer.Write(VrH);
        }

        internal override Int32 SerializeSize()
        {
            // One 2 covers the version bytes and eight cover the UInt16 fields, giving 2 + 8 × 2 =
            // 18 bytes.
            return 2 + 2 + 2 + 2 + 2 + 2 + 2 + 2 + 2;
        }
        #endregion
    }
}
