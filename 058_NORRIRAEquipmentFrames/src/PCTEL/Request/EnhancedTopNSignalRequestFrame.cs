/*
 * Request frame for an enhanced top-N signal scan, created with
 * MessageIdentity.RequestEnhancedTopNSignalScan and version 1.0. It carries four parts: the main
 * request element, a channel or frequency selection, a sync request and a reference request. None
 * of them go through runtime serialization. Serialize writes the base frame data and then each
 * part through its own Serialize method, in a fixed order. Deserialize reads them back in that
 * same order, and SerializeSize adds up the parts' reported sizes. All four parts must be assigned
 * before the frame is written or measured, and the order must stay the same across the three
 * members so the byte stream lines up.
 */
using System;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Properties;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public partial class EnhancedTopNSignalRequestFrame : PctelApiRequestFrame
    {
        /// <summary>
        /// Kept out of runtime serialization; the parts go through the explicit binary overrides
        /// instead.
        /// </summary>
        [NonSerialized]
        private EnhancedTopNSignalRequestElement m_enhancedTopNSignalRequestElement;

        [NonSerialized]
        private ChannelOrFrequency m_channelOrFrequency;

        [NonSerialized]
        private EnhancedTopNSignalSyncRequestElement m_syncRequest;

        [NonSerialized]
        private EnhancedTopNSignalRefRequestElement m_refRequest;

        /// <summary>
        /// Version used by the public constructor for newly built frames.
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public EnhancedTopNSignalRequestFrame()
            : base(MessageIdentity.RequestEnhancedTopNSignalScan, m_defaultVersion)
        {
        }

        public EnhancedTopNSignalRequestElement EnhancedTopNSignalRequestElement { get { return m_enhancedTopNSignalRequestElement; } internal set { m_enhancedTopNSignalRequestElement = value; } }

        public ChannelOrFrequency ChannelOrFrequency { get { return m_channelOrFrequency; } internal set { m_channelOrFrequency = value; } }

        public EnhancedTopNSignalSyncRequestElement SyncRequest { get { return m_syncRequest; } internal set { m_syncRequest = value; } }

        public EnhancedTopNSignalRefRequestElement RefRequest { get { return m_refRequest; } internal set { m_refRequest = value; } }

        #region Serialize/Deserialize

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base frame data is read first, matching Serialize, which writes the base data
            // before the four parts.
            base.Deserialize(input, serializedVersion);

            BinaryReader objectBinaryReader = new BinaryReader(input);

            // For versions below 1.0 nothing is read and all four parts stay null.
            if (serializedVersion >= NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0)
            {
                // Each part reads its own bytes from the shared reader, so the order here must
                // match the write order in Serialize.
                this.EnhancedTopNSignalRequestElement = EnhancedTopNSignalRequestElement.Deserialize(objectBinaryReader);

                this.ChannelOrFrequency = ChannelOrFrequency.Deserialize(objectBinaryReader);

                this.SyncRequest = EnhancedTopNSignalSyncRequestElement.Deserialize(objectBinaryReader);

                this.RefRequest = EnhancedTopNSignalRefRequestElement.Deserialize(objectBinaryReader);
            }     
        }

        protected override void Serialize(Stream output)
        {
            // After the base data, the four parts are written in the order Deserialize reads them.
            base.Serialize(output);

            BinaryWriter objectBinaryWriter = new BinaryWriter(output);

            this.EnhancedTopNSignalRequestElement.Serialize(objectBinaryWriter);

            this.ChannelOrFrequency.Serialize(objectBinaryWriter);

            this.SyncRequest.Serialize(objectBinaryWriter);

            this.RefRequest.Serialize(objectBinaryWriter);
        }

        protected override int SerializeSize
        {
            get
            {
                // The total is the base size plus each part's own size, so it stays correct only
                // while it lists the same parts that Serialize writes.
                return base.SerializeSize +
                       this.EnhancedTopNSignalRequestElement.SerializeSize() +
                       this.ChannelOrFrequency.SerializeSize() +
                       this.SyncRequest.SerializeSize() +
                       this.RefRequest.SerializeSize();
            }
        }

        #endregion

    }
}
