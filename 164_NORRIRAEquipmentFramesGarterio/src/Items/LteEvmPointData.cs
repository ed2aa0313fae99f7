using System;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    /// <summary>
    /// The LTE I/Q vector data structure contains a point determined from Error Vector Measurement point list.
    /// </summary>
    [Serializable]
    public class LteEvmPointData : SerializableItem
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the LteEvmPointData class.
        /// </summary>
        /// <param name="ivalue">I value.</param>
        /// <param name="qvalue">Q value.</param>
        public LteEvmPointData(float ivalue, float qvalue)
        {
            // Deserialize overwrites this with the version read, so a round trip keeps those
            // version bytes.
            this.currentVersion = Enums.SerializeVersion.Version_1_0;
            this.IValue = ivalue;
            this.QValue = qvalue;
        }

        #endregion Constructors

        private System.Version currentVersion;

        #region Properties

        public float IValue
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets the Q value. 
        /// </summary>
        public float QValue 
        { 
            get; 
            internal set; 
        }

        #endregion Properties

        #region Methods

        internal static LteEvmPointData Deserialize(System.IO.BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            System.Version currentVersion = new System.Version(major, minor);
            float ivalue = 0f;
            float qvalue = 0f;
            // Below 1.0 only the version bytes are consumed, and both components stay 0.
            if (currentVersion >= Enums.SerializeVersion.Version_1_0)
            {
                ivalue = reader.ReadSingle();
                qvalue = reader.ReadSingle();
            }
            var deserializeConstructed = new LteEvmPointData(ivalue, qvalue);
            deserializeConstructed.currentVersion = currentVersion;
            return deserializeConstructed;
        }

        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);

            writer.Write(this.IValue);
            writer.Write(this.QValue);
        }

        internal override int SerializeSize()
        {
            // 10 = 2 version bytes + 4 for IValue + 4 for QValue. The size is fixed and must
            // change whenever Serialize does.
            return 10;
        }

        #endregion Methods
    }
}
