/*
 * Holds one hopping configuration event frame: a timestamp and six 32-bit settings, with message
 * identity 0xAF03 fixed by the constructor. New instances start with every field at zero and take
 * the current version, 1.1. Deserialize fills the fields from a stream only for versions up to
 * 1.1. Serialize always writes all seven fields after the base data, 28 bytes in total.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    using System;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    [Serializable, CLSCompliant(false)]
    public class PhyHopCfgFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Static readonly, so only the static constructor assigns it; that constructor runs before
        /// the public constructor reads it.
        /// </summary>
        private static readonly Version currentVersion;

        private uint date;
        private uint groupHoppingEnabled;
        private uint dmrsHopGroup;
        private uint sequenceHoppingEnabled;
        private int hoppingMode;
        private uint nsb;
        private uint puschHoppingOffset;

        public uint Date
        {
            get { return this.date; }
            internal set { this.date = value; }
        }

        public uint GroupHoppingEnabled
        {
            get { return this.groupHoppingEnabled; }
            internal set { this.groupHoppingEnabled = value; }
        }

        //dmrs-HoppingGroup
        public uint DmrsHopGroup
        {
            get { return this.dmrsHopGroup; }
            internal set { this.dmrsHopGroup = value; }
        }

        public uint SequenceHoppingEnabled
        {
            get { return this.sequenceHoppingEnabled; }
            internal set { this.sequenceHoppingEnabled = value; }
        }

        /// <summary>
        /// 0 intra-and-inter subframe hopping
        /// 1 inter-subframe-hopping
        /// 2-3 PUSCH hopping disable
        /// </summary>
        public int HoppingMode
        {
            // Signed, unlike the other settings, and serialized with the 4-byte int overload.
            get { return this.hoppingMode; }
            internal set { this.hoppingMode = value; }
        }

        public uint Nsb
        {
            get { return this.nsb; }
            internal set { this.nsb = value; }
        }

        public uint PuschHoppingOffset
        {
            get { return this.puschHoppingOffset; }
            internal set { this.puschHoppingOffset = value; }
        }

        #region Construct

        internal static Version CurrentVersion { get { return currentVersion; } }

        /// <summary>
        /// An empty frame at the current version, filled by Deserialize (ObjectFrame.CreateFrame, as 113's message makes it).
        /// </summary>
        public PhyHopCfgFrame()
            : this(currentVersion)
        {
        }

        /// <summary>
        /// Lets a caller choose the version passed to the base frame; the identity is always
        /// 0xAF03, and every field starts at 0.
        /// </summary>
        protected PhyHopCfgFrame(Version version)
            : base((NORRIRA.IdentityRepository.MessageIdentity)0xAF03, version)
        {
            this.Date = 0;
            this.GroupHoppingEnabled = 0;
            this.DmrsHopGroup = 0;
            this.SequenceHoppingEnabled = 0;
            this.HoppingMode = 0;
            this.Nsb = 0;
            this.PuschHoppingOffset = 0;
        }

        #endregion

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // The reader is created before the version check, but nothing is read from it unless
            // the check passes.
            var reader = new BinaryReader(input);
            // This is an upper bound, unlike the lower-bound checks in the other two frames.
            // Streams up to version 1.1, the current one, carry the fields, while a later version
            // leaves them as they were, which is zero for a freshly constructed frame.
            if (serializedVersion <= SerializeVersion.Version_1_1)
            {
                this.Date = reader.ReadUInt32();
                this.GroupHoppingEnabled = reader.ReadUInt32();
                this.DmrsHopGroup = reader.ReadUInt32();
                this.SequenceHoppingEnabled = reader.ReadUInt32();
                this.HoppingMode = reader.ReadInt32();
                this.Nsb = reader.ReadUInt32();
                this.PuschHoppingOffset = reader.ReadUInt32();
            }
        }
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);

            writer.Write(this.Date);
            writer.Write(this.GroupHoppingEnabled);
            writer.Write(this.DmrsHopGroup);
            writer.Write(this.SequenceHoppingEnabled);
            // HoppingMode goes out as a signed 4-byte int, and Deserialize reads it back with
            // ReadInt32 at the same position.
            writer.Write(this.HoppingMode);

            writer.Write(this.Nsb);
            writer.Write(this.PuschHoppingOffset);
        }
        protected override int SerializeSize
        {
            get
            {
                // Seven fields of 4 bytes each give base.SerializeSize + 28, which must match the
                // seven writes in Serialize.
                return base.SerializeSize +
                    4 +
                    4 +
                    4 +
                    4 +
                    4 +
                    4 +
                    4;
            }
        }

        static PhyHopCfgFrame()
        {
            currentVersion = SerializeVersion.Version_1_1;
        }
    }
}
