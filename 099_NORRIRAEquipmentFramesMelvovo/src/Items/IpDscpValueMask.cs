namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Enums;

    /// <summary>
    /// Differentiated Services Code Point Value Mask.
    /// </summary>
    /// <remarks>E2E: CREATE ENB IPDSCPVALUEMASK</remarks>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Differentiated Services Code Point Value Mask")]
    public class IpDscpValueMask : SerializableItem
    {
        /// <summary>
        /// Written as the first two bytes of each record. It is always SerializeVersion.Version_1_0
        /// here.
        /// </summary>
        private Version currentVersion;
        private byte tosValue;
        private byte tosMask;

        /// <summary>
        /// Initializes a new instance of the <see cref="IpDscpValueMask"/> class.
        /// </summary>
        /// <param name="tosValue">The type of service value.</param>
        /// <param name="tosMask">The type of service mask.</param>
        public IpDscpValueMask(byte tosValue, byte tosMask)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.TosValue = tosValue;
            this.TosMask = tosMask;
        }

        /// <summary>
        /// Gets the type service value.
        /// </summary>
        [DisplayName("Service/Traffic Class Type")]
        public byte TosValue
        {
            get
            {
                return this.tosValue;
            }

            internal set
            {
                this.tosValue = value;
            }
        }

        /// <summary>
        /// Gets the type of service mask.
        /// </summary>
        [DisplayName("Mask")]
        public byte TosMask
        {
            get
            {
                return this.tosMask;
            }

            internal set
            {
                this.tosMask = value;
            }
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>The deserializes object.</returns>
        internal static IpDscpValueMask Deserialize(BinaryReader reader)
        {
            // The two header bytes are always consumed, even when the version is too old for any
            // field to follow.
            var serializeVersion = new Version(reader.ReadByte(), reader.ReadByte());
            byte tosValue = 0;
            byte tosMask = 0;

            if (serializeVersion >= SerializeVersion.Version_1_0)
            {
                // Value is read before mask, matching Serialize. Swapping either side alone would
                // silently exchange the two bytes.
                tosValue = reader.ReadByte();
                tosMask = reader.ReadByte();
            }

            return new IpDscpValueMask(tosValue, tosMask);
        }

        /// <summary>
        /// Serializes current instance to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.TosValue);
            writer.Write(this.TosMask);
        }

        /// <summary>
        /// Gets the size of serialized object.
        /// </summary>
        /// <returns>The total serialized size in bytes.</returns>
        internal override int SerializeSize()
        {
            // 2 version bytes + 1 value byte + 1 mask byte = 4.
            return 4;
        }
    }
}
