using System;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Item of EPS Session Established event，EPS Parameter Flow ID。
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(false)]
    [System.ComponentModel.DisplayName("EPS Parameter Flow ID")]
    public partial class EpsParameterFlowId : SerializableItem
    {
        private Version currentVersion;
        private UInt16 epsMediaComponentNumber;
        private UInt16 epsIPFlowNumber;

        #region constructors

        /// <summary>
        /// Create an object.
        /// </summary>
        public EpsParameterFlowId() : this(0, 0) { ; }

        #endregion  // constructors

        #region properties

        /// <summary>
        /// EPS Media Component Number
        /// </summary>
        [System.ComponentModel.DisplayName("EPS Media Component Number")]
        public UInt16 EpsMediaComponentNumber
        {
            get { return epsMediaComponentNumber; }
            internal set { this.epsMediaComponentNumber = value; }
        }

        /// <summary>
        /// EPS IP Flow Number
        /// </summary>
        [System.ComponentModel.DisplayName("EPS IP Flow Number")]
        public UInt16 EpsIPFlowNumber
        {
            get { return epsIPFlowNumber; }
            internal set { this.epsIPFlowNumber = value; }
        }

        #endregion  // properties

        #region public methods

        /// <summary>
        /// Deserialize the Item.
        /// </summary>
        internal static EpsParameterFlowId Deserialize(System.IO.BinaryReader reader)
        {
            Int32 major = reader.ReadByte();
            Int32 minor = reader.ReadByte();
            Version version = new Version(major, minor);

            UInt16 epsMediaComponentNumber = 0;
            if (version >= SerializeVersion.Version_1_0)
            {
                epsMediaComponentNumber = reader.ReadUInt16();
            }

            UInt16 epsIPFlowNumber = 0;
            if (version >= SerializeVersion.Version_1_0)
            {
                epsIPFlowNumber = reader.ReadUInt16();
            }

            return new EpsParameterFlowId(epsMediaComponentNumber, epsIPFlowNumber);
        }

        /// <summary>
        /// Serialize the Item
        /// </summary>
        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.EpsMediaComponentNumber);

            writer.Write(this.EpsIPFlowNumber);
        }

        /// <summary>
        /// Return count of the Item serialized into bytes array.
        /// </summary>
        internal override int SerializeSize()
        {
            return   /* Major Property Version */ 1 +
                     /* Minor Property Version */ 1 +
                     /* EPS Media Component Number */ 2 +
                     /* EPS IP Flow Number */ 2;
        }

        #endregion  // public methods
    }
}
