/*
 * Carries one entity throughput record in one of two layouts, ThroughputVersion1 or
 * ThroughputVersion2, held in two optional fields. Serialize writes the base header, then two
 * Int32 markers (1,0 or 1,1) naming the layout, then that payload; SerializeSize mirrors this.
 * Deserialize reads the base header, then picks the layout from the caller's serializedVersion
 * and, from 1.1 on, from the markers found in the stream.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents MelvoVo Entity Throughput object.
    /// </summary>
    /// <remarks>Name: EntityThroughput, GUID: {CC70AFD4-BA81-4478-8EC5-7F1B7CDB34E8}.</remarks>
    [Serializable]
    [CLSCompliant(false)]
    public class EntityThroughputFrame : MelvovoObjectFrame
    {
        #region Fields

        private static readonly Version currentVersion;
        /// <summary>
        /// Checked before optionalThroughputVersion2 in both Serialize and
        /// GetThroughputSerializeSize, so it wins if both are set.
        /// </summary>
        private ThroughputVersion1 optionalThroughputVersion1;
        private ThroughputVersion2 optionalThroughputVersion2;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the throughput.
        /// </summary>
        [ DisplayName( "Throughput" ) ]
        public ThroughputVersion1 OptionalThroughputVersion1
        {
            get
            {
                return this.optionalThroughputVersion1;
            }

            internal set
            {
                this.optionalThroughputVersion1 = value;
            }
        }

        /// <summary>
        /// Gets the throughput.
        /// </summary>
        [ DisplayName( "Throughput" ) ]
        public ThroughputVersion2 OptionalThroughputVersion2
        {
            get
            {
                return optionalThroughputVersion2;
            }
            
            internal set
            {
                optionalThroughputVersion2 = value;
            }
        }

        internal static Version CurrentVersion
        {
            get
            {
                return currentVersion;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Deserializes object from an input stream.
        /// </summary>
        /// <param name="input">Input stream.</param>
        /// <param name="serializedVersion">Version of a serialized object.</param>
        /// <exception cref="NotSupportedException"><paramref name="serializedVersion"/> is not supported.</exception>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            // A stream read as exactly 1.0 carries no layout markers: the ThroughputVersion1
            // payload follows the base header directly.
            if (serializedVersion == SerializeVersion.Version_1_0)
            {
                this.OptionalThroughputVersion1 = ThroughputVersion1.Deserialize( reader );
            }
            else if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                // From 1.1 on, two Int32 values precede the payload; the first read becomes the
                // major and the second the minor of the layout version.
                int length = reader.ReadInt32();
                Version version = new Version(length, reader.ReadInt32());

                // Only a marker pair equal to Version_1_0 selects ThroughputVersion1; any other
                // pair, such as 1,1 or 2,0, is read as ThroughputVersion2. Only one of the two
                // fields is assigned here.
                if (version == SerializeVersion.Version_1_0)
                {
                    this.OptionalThroughputVersion1 = ThroughputVersion1.Deserialize(reader);
                }
                else
                {
                    this.OptionalThroughputVersion2 = ThroughputVersion2.Deserialize( reader );
                }
            }
        }

        /// <summary>
        /// Serializes object to an output stream.
        /// </summary>
        /// <param name="output">Output stream.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            if (this.OptionalThroughputVersion1 != null)
            {
                // Markers go out as two Int32 values, 4 bytes each, matching the ReadInt32 pair in
                // Deserialize.
                Version version = new Version(1, 0);

                writer.Write(version.Major);
                writer.Write(version.Minor);
                this.OptionalThroughputVersion1.Serialize(writer);
            }
            else if (this.OptionalThroughputVersion2 != null)
            {
                Version version = new Version(1, 1);

                writer.Write(version.Major);
                writer.Write(version.Minor);
                this.OptionalThroughputVersion2.Serialize(writer);
            }
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the serialize size.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // The 8 covers the two 4-byte Int32 markers written by Serialize; for example, a
                // base size of 2 and a 20-byte payload give 30.
                return base.SerializeSize + 8 + GetThroughputSerializeSize();
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="EntityThroughputFrame"/> class.
        /// </summary>
        static EntityThroughputFrame()
        {
            // Exposed through CurrentVersion; the two-byte header is written by MelvovoObjectFrame
            // from its own version field, not from this one.
            currentVersion = SerializeVersion.Version_1_1;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the size of whichever payload Serialize would write, checking version 1 first to
        /// match its order, or 0 when neither field is set.
        /// </summary>
        private int GetThroughputSerializeSize()
        {
            int frameSize = 0;

            if (this.OptionalThroughputVersion1 != null)
            {
                frameSize = this.OptionalThroughputVersion1.SerializeSize();
            }
            else if (this.OptionalThroughputVersion2 != null)
            {
                frameSize = this.OptionalThroughputVersion2.SerializeSize();
            }

            return frameSize;
        }

        #endregion Methods
    }
}
