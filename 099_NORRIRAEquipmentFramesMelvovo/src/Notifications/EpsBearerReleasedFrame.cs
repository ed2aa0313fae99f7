namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    using System;
    using System.ComponentModel;
    using System.Workflow.ComponentModel;
    using System.IO;
    using NORRIRA.Decoder.Framework;
    using Enums = NORRIRA.Equipment.Frames.Melvovo.Enums;
    using Items = NORRIRA.Equipment.Frames.Melvovo.Items;

    /// <summary>
    /// EpsBearerReleasedFrame frame serialize class
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class EpsBearerReleasedFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;

        private byte epsBearerId;

        /// <summary>
        /// Gets or sets EpsBearerId
        /// </summary>
        [DisplayName("Eps Bearer Id")]
        public byte EpsBearerId
        {
            get
            {
                return epsBearerId;
            }

            internal set
            {
                epsBearerId = value;
            }
        }

        /// <summary>
        /// Gets the current version used as a static property.
        /// Property must be internal to be an indirect static property for object factory creator 
        /// </summary>
        internal static Version CurrentVersion
        {
            get { return EpsBearerReleasedFrame.currentVersion; }
        }

        /// <summary>
        /// Deserialize the frame
        /// </summary>
        /// <param name="input">Stream</param>
        /// <param name="serializedVersion">Version</param>
        protected override void Deserialize(System.IO.Stream input, System.Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, because disposing a BinaryReader would also close the
            // caller's stream.
            BinaryReader reader = new BinaryReader(input);

            // Every version from 1.0 on stores the id as a single byte. An older version leaves
            // the id at zero.
            if (serializedVersion >= Enums.SerializeVersion.Version_1_0)
            {
                EpsBearerId = reader.ReadByte();
            }
        }

        /// <summary>
        /// Serializes the frame
        /// </summary>
        /// <param name="output">Stream</param>
        protected override void Serialize(System.IO.Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // This writes exactly one byte, matching ReadByte in Deserialize and the size reported
            // below.
            writer.Write(this.EpsBearerId);
        }

        /// <summary>
        /// Gets serialization size
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // A single byte is added to the base size. Keep this in step with Serialize.
                return base.SerializeSize + sizeof(Byte);
            }
        }

        /// <summary>
        /// static constructor
        /// </summary>
        static EpsBearerReleasedFrame()
        {
            // New frames are always tagged 1.0, the only version this frame reads.
            currentVersion = Enums.SerializeVersion.Version_1_0;
        }
    }
}
