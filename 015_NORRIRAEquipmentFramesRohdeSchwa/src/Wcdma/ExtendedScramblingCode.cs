namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
    #region Using Directives

    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

    #endregion

    /// <summary>
    /// Represents an extended scrambling code. This item is used in all active set measurement frames on W-CDMA.
    /// </summary>
    [Serializable]
    public class ExtendedScramblingCode : SerializableItem
    {
        #region Private Fields

        private System.Version m_currentVersion;
        private int scramblingCode;
        /// <summary>
        /// Stored and serialized as a raw Int32. No value is mapped or checked here.
        /// </summary>
        private int indicator;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedScramblingCode"/> class.
        /// </summary>
        public ExtendedScramblingCode()
        {
            // Serialize always writes this version, whatever version was read.
            m_currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the scrambling code of the active set item.
        /// </summary>
        public int ScramblingCode
        {
            get
            {
                return scramblingCode;
            }

            internal set
            {
                scramblingCode = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the extended scrambling code is used.
        /// </summary>
        public int Indicator
        {
            get
            {
                return indicator;
            }

            internal set
            {
                indicator = value;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Deserializes a given binary stream into a <see cref="ExtendedScramblingCode"/> object.
        /// </summary>
        /// <param name="reader">The binary reader providing the binary stream.</param>
        /// <returns>A <see cref="ExtendedScramblingCode"/> object containing all information extracted from the binary reader.</returns>
        internal static ExtendedScramblingCode Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version(major, minor);

            ExtendedScramblingCode extendedScramblingCode = new ExtendedScramblingCode();
            // With an older version nothing is read past the header, so ScramblingCode and
            // Indicator stay 0.
            if (version >= SerializeVersion.Version_1_0)
            {
                extendedScramblingCode.ScramblingCode = reader.ReadInt32();
                extendedScramblingCode.Indicator = reader.ReadInt32();
            }

            return extendedScramblingCode;
        }

        /// <summary>
        /// Serializes this as a binary.
        /// </summary>
        /// <param name="writer">The BinaryWriter that shall be used to perform the actions.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The order of version, scrambling code and indicator must match Deserialize. The
            // total is 10 bytes.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(this.ScramblingCode);
            writer.Write(this.Indicator);
        }

        /// <summary>
        /// Calculates the size when serialized as a binary.
        /// </summary>
        /// <returns>The size of this item when serialized</returns>
        internal override int SerializeSize()
        {
            // This must stay equal to the bytes Serialize writes: 2 + 4 + 4 = 10.
            int size = 0;
            //// Serialized version: 2 bytes
            size += 2;
            //// Serialized scramblingCode: 4 bytes
            size += 4;
            //// Serialized indicator: 4 bytes
            size += 4;
            return size;
        }

        #endregion
    }
}
