namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    using System;
    using System.IO;
    using Equipment.Frames.RohdeSchwarz.Shared;

    using NORRIRA.DataModel;

    /// <summary>
    /// Represents a Lte Complex Value used to store data from a Rohde & Schwarz Scanner.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class LteComplexValue : SerializableItem
    {
        /// <summary>
        /// Current serialization version for this type.
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// Backing field for Real property.
        /// </summary>
        private float real;

        /// <summary>
        /// Backing field for Imaginary property.
        /// </summary>
        private float imaginary;

        /// <summary>
        /// Initializes a new instance of the LteComplexValue class.
        /// </summary>
        public LteComplexValue()
        {
            this.currentVersion = NORRIRA.Equipment.Frames.RohdeSchwarz.Shared.SerializeVersion.Version_1_0;
            this.Initialize();
        }

        /// <summary>
        /// Gets the Real value for a complex number.
        /// </summary>
        public float Real
        {
            get
            {
                return this.real;
            }

            internal set
            {
                this.real = value;
            }
        }

        /// <summary>
        /// Gets the Imaginary value for a complex number.
        /// </summary>
        public float Imaginary
        {
            get
            {
                return this.imaginary;
            }

            internal set
            {
                this.imaginary = value;
            }
        }

        /// <summary>
        /// Deserializes a LteComplexValue instance from a BinaryReader.
        /// </summary>
        /// <param name="reader">The instance of BinaryReader to read from.</param>
        /// <returns>An instance of LteComplexValue read from the stream.</returns>
        internal static LteComplexValue Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version myVersion = new Version(major, minor);

            LteComplexValue result = new LteComplexValue();
            if (myVersion >= SerializeVersion.Version_1_0)
            {
                result.Real = reader.ReadSingle();
                result.Imaginary = reader.ReadSingle();
            }

            return result;
        }

        /// <summary>
        /// Serializes a LteComplexValue instance using a BinaryWriter.
        /// </summary>
        /// <param name="writer">The instance of BinaryWriter used to write data to the object stream.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.Real);
            writer.Write(this.Imaginary);
        }

        /// <summary>
        /// Gets the serialized size of this instance.
        /// </summary>
        /// <returns>The size of this instance when serialized.</returns>
        internal override int SerializeSize()
        {
            return
                2 + // bytes for version 
                sizeof(float) + 
                sizeof(float);
        }

        /// <summary>
        /// Performs initalization needed by constructors.
        /// </summary>
        private void Initialize()
        {
            this.Real = 0.0f;
            this.Imaginary = 0.0f;
        }
    }
}
