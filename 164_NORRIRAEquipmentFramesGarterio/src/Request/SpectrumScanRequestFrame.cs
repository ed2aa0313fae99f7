/*
 * Holds a spectrum scan request: a protocol, a sweep count, a demodulation mode and a list of
 * request data blocks. These follow the common request block on the wire. Serialize and
 * Deserialize use the same order, and SerializeSize counts the same fixed widths plus the list's
 * reported size.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Request
{
    #region

    using System;
    using System.IO;

    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.IdentityRepository;

    #endregion

    
    /// <summary>Frame of Spectrum scan request</summary> 
    [Serializable]
    public class SpectrumScanRequestFrame : GarterioApiRequestFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public SpectrumScanRequestFrame()
            : base(MessageIdentity.GarterioSpectrumScanRequest, DefaultVersion)
        {
        }

        private ProtocolType protocol;

        /// <summary>
        /// A 16-bit count, so it takes 2 bytes on the wire rather than the 4 used by the enum
        /// fields around it.
        /// </summary>
        private short numberOfSweep;

        private DemodulationMode demodulationMode = DemodulationMode.None;

        private SpectrumScanRequestDataBlockList spectrumScanRequestDataBlocks;

        public ProtocolType Protocol
        {
            get
            {
                return this.protocol;
            }

            internal set
            {
                this.protocol = value;
            }
        }

        public short NumberOfSweep
        {
            get
            {
                return this.numberOfSweep;
            }

            internal set
            {
                this.numberOfSweep = value;
            }
        }

        public DemodulationMode DemodulationMode
        {
            get
            {
                return this.demodulationMode;
            }

            internal set
            {
                this.demodulationMode = value;
            }
        }

        public SpectrumScanRequestDataBlockList SpectrumScanRequestDataBlocks
        {
            get
            {
                return this.spectrumScanRequestDataBlocks;
            }

            internal set
            {
                this.spectrumScanRequestDataBlocks = value;
            }
        }

        internal static Version DefaultVersion
        {
            get
            {
                return SerializeVersion.Version_1_0;
            }
        }

        #region Methods

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);

            // A payload older than Version_1_0 stops after the base fields, leaving
            // DemodulationMode at None and the block list null.
            if (serializedVersion < SerializeVersion.Version_1_0)
            {
                return;
            }

            // Protocol and DemodulationMode are read as Int32 and cast without range checks, so
            // unnamed values pass through unchanged.
            this.Protocol = (ProtocolType)reader.ReadInt32();
            this.NumberOfSweep = reader.ReadInt16();

            this.DemodulationMode = (DemodulationMode)reader.ReadInt32();

            this.SpectrumScanRequestDataBlocks = SpectrumScanRequestDataBlockList.Deserialize(reader);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            writer.Write((int)this.Protocol);
            writer.Write(this.NumberOfSweep);
            writer.Write((int)this.DemodulationMode);

            // The block list must be non-null, since its Serialize method is called on it
            // directly; it writes its own layout after the ten fixed bytes.
            this.SpectrumScanRequestDataBlocks.Serialize(writer);
        }

        #endregion

        protected override int SerializeSize
        {
            get
            {
                // Worked out, 4 for the protocol, 2 for the sweep count and 4 for the mode give 10
                // bytes beyond the base size, plus the block list's own size.
                return base.SerializeSize + 4 + 2 + 4 + this.SpectrumScanRequestDataBlocks.SerializeSize();
            }
        }
    }
}
