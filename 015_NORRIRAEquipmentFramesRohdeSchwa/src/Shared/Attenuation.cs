namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Shared
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.IO;
    using NORRIRA.Configuration;

    #endregion

    /// <summary>
    /// Represents an attenuation or a change of the attenuation. This item is used within all air MSG frames of sequence type measurements on R&S.
    /// </summary>
    [Serializable]
    public class Attenuation : SerializableItem
    {
        #region Private Fields

        /// <summary>
        /// Always set to SerializeVersion.Version_1_0 by the constructor. Serialize therefore
        /// writes that version even for an instance read from a stream with another version.
        /// </summary>
        private System.Version m_currentVersion;
        private AttenuationMode attenuationMode;
        private AttenuationReason attenuationReason;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Attenuation"/> class.
        /// </summary>
        public Attenuation()
        {
            m_currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the attenuation mode.
        /// </summary>
        /// <value>
        /// The attenuation mode if it changed to a new setting or NotAvailable if the mode has been switched off.
        /// </value>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public AttenuationMode AttenuationMode
        {
            get
            {
                return attenuationMode;
            }

            internal set
            {
                attenuationMode = value;
            }
        }

        /// <summary>
        /// Gets the attenuation reason.
        /// </summary>
        /// <value>Describes the attenuation mode by setting the attenuation mask type.</value>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public AttenuationReason AttenuationReason
        {
            get
            {
                return attenuationReason;
            }

            internal set
            {
                attenuationReason = value;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Deserializes a given binary stream into a <see cref="Attenuation"/> object.
        /// </summary>
        /// <param name="reader">The binary reader providing the binary stream.</param>
        /// <returns>An Attenuation object containing all information extracted from the binary reader.</returns>
        internal static Attenuation Deserialize(BinaryReader reader)
        {
            // The header is one byte for major and one for minor, 2 bytes in all. Serialize casts
            // each part to byte, so parts above 255 cannot round-trip.
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version(major, minor);

            Attenuation attenuation = new Attenuation();
            // With an older version no body is read, so mode and reason keep their default value
            // 0. With a newer version only these two fields are read, and any extra bytes a newer
            // writer added stay unread.
            if (version >= SerializeVersion.Version_1_0)
            {
                // The raw Int32 is cast without a range check, so values that the enum does not
                // define pass through unchanged.
                attenuation.AttenuationMode = (AttenuationMode)reader.ReadInt32();
                attenuation.AttenuationReason = (AttenuationReason)reader.ReadInt32();
            }

            return attenuation;
        }

        /// <summary>
        /// Serializes this as a binary.
        /// </summary>
        /// <param name="writer">The BinaryWriter that shall be used to perform the actions.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The write order of major, minor, mode and reason must match what Deserialize reads.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write((Int32)this.AttenuationMode);
            writer.Write((Int32)this.AttenuationReason);
        }

        /// <summary>
        /// Calculates the size when serialized as a binary.
        /// </summary>
        /// <returns>The size of this item when serialized</returns>
        internal override int SerializeSize()
        {
            // This must equal the bytes written by Serialize: 1 + 1 + 4 + 4 = 10.
            int size = 0;
            //// Serialized version: 2 bytes
            size += 2;
            //// Serialized AttenuationMode: 4 bytes
            size += 4;
            //// Serialized AttenuationReason: 4 bytes
            size += 4;
            return size;
        }

        #endregion
    }
}
