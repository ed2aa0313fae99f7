namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    using System;
    using System.Workflow.ComponentModel;
    using System.IO;
    using NORRIRA.Decoder.Framework;
    using Enums = NORRIRA.Equipment.Frames.Melvovo.Enums;
    using Items = NORRIRA.Equipment.Frames.Melvovo.Items;

    /// <summary>
    /// EpsBearerModified frame serialize class
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class EpsBearerModifiedFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;

        private Items.EpsBearerInfo epsBearerInfo;

        /// <summary>
        /// Gets or sets EpsBearerInfo
        /// </summary>
        public Items.EpsBearerInfo EpsBearerInfo
        {
            get
            {
                return epsBearerInfo;
            }

            internal set
            {
                epsBearerInfo = value;
            }
        }

        /// <summary>
        /// Gets the current version used as a static property.
        /// Property must be internal to be an indirect static property for object factory creator 
        /// </summary>
        internal static Version CurrentVersion
        {
            get { return EpsBearerModifiedFrame.currentVersion; }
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

            // Every version from 1.0 on shares one layout, which the item reads itself. An older
            // version leaves EpsBearerInfo null.
            if (serializedVersion >= Enums.SerializeVersion.Version_1_0)
            {
                EpsBearerInfo = Items.EpsBearerInfo.Deserialize(reader);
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

            // EpsBearerInfo must be set before serializing. A null value throws a
            // NullReferenceException here and in SerializeSize.
            this.EpsBearerInfo.Serialize(writer);
        }

        /// <summary>
        /// Gets serialization size
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // The item reports its own size, so this stays in step with whatever the item's
                // Serialize writes.
                return base.SerializeSize + this.EpsBearerInfo.SerializeSize();
            }
        }

        /// <summary>
        /// static constructor
        /// </summary>
        static EpsBearerModifiedFrame()
        {
            // New frames are always tagged 1.0, the only version this frame reads.
            currentVersion = Enums.SerializeVersion.Version_1_0;
        }
    }
}
