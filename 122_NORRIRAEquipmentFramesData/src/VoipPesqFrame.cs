/*
 * Carries one voice-quality measurement (delay, gain, link, scoring algorithm, score, result code
 * and sequence number) as a data frame that writes and reads these seven values in a fixed binary
 * layout after the base frame's own data. The constructors chain down to the full one, which hands
 * producer and message identity to the base. The shorter forms use producer 0 and
 * MessageIdentity.VoipPesq. Setters are private, so values change only through construction or
 * Deserialize.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using System.IO;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public partial class VoipPesqFrame : DataObjectFrame
    {
        /// <summary>
        /// Backing fields for the public properties; each one is serialized as exactly four bytes.
        /// </summary>
        private int delay;
        private float gain;
        private VoipPesqLinkTypes link;
        private VoipPesqMosAlgorithmTypes mosAlgorithm;
        private float mosValue;
        private VoipPesqResultCodeType resultCode;
        private int sequenceNumber;

        /// <summary>
        /// Empty frame with zero numbers and the first member of each enum, meant to be filled by
        /// Deserialize.
        /// </summary>
        public VoipPesqFrame() : this(0, 0f, VoipPesqLinkTypes.Downlink, VoipPesqMosAlgorithmTypes.Pace99, 0f, VoipPesqResultCodeType.Ok, 0)
        {
        }

        public VoipPesqFrame(int delay, float gain, VoipPesqLinkTypes link, VoipPesqMosAlgorithmTypes mosAlgorithm, float mosValue, VoipPesqResultCodeType resultCode, int sequenceNumber) : this(0, MessageIdentity.VoipPesq, delay, gain, link, mosAlgorithm, mosValue, resultCode, sequenceNumber)
        {
        }

        /// <summary>
        /// Identities go to the base frame; the seven measurement values are stored as given, with
        /// no range checks.
        /// </summary>
        public VoipPesqFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, int delay, float gain, VoipPesqLinkTypes link, VoipPesqMosAlgorithmTypes mosAlgorithm, float mosValue, VoipPesqResultCodeType resultCode, int sequenceNumber)
            : base(producerIdentity, messageIdentity)
        {
            this.delay = delay;
            this.gain = gain;
            this.link = link;
            this.mosAlgorithm = mosAlgorithm;
            this.mosValue = mosValue;
            this.resultCode = resultCode;
            this.sequenceNumber = sequenceNumber;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base frame's data comes first in the stream, so it must be read before the
            // fields below, which follow in the same order Serialize writes them.
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            // Accepts only versions from 1.0 through 1.3 inclusive; for example 0.9 or 1.4 throws
            // here, after the base data has already been read but before any field of this frame.
            if (!(serializedVersion >= DataObjectFrame.Version1_0) || (serializedVersion > DataObjectFrame.Version1_3))
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Properties.Resources.SerializedVersionNotSupported);
            }
            this.Delay = reader.ReadInt32();
            this.Gain = reader.ReadSingle();
            // Enums travel as their Int32 value and are cast straight back, so a number that names
            // no declared member is kept as is.
            this.Link = (VoipPesqLinkTypes) reader.ReadInt32();
            this.MosAlgorithm = (VoipPesqMosAlgorithmTypes) reader.ReadInt32();
            this.MosValue = reader.ReadSingle();
            this.ResultCode = (VoipPesqResultCodeType) reader.ReadInt32();
            this.SequenceNumber = reader.ReadInt32();
        }

        protected override void Serialize(Stream output)
        {
            // Base data is written first to match the read order in Deserialize; changing the
            // order of any Write below shifts every later field when the frame is read.
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(this.Delay);
            writer.Write(this.Gain);
            writer.Write((int) this.Link);
            writer.Write((int) this.MosAlgorithm);
            writer.Write(this.MosValue);
            writer.Write((int) this.ResultCode);
            writer.Write(this.SequenceNumber);
        }

        public int Delay
        {
            get => 
                this.delay;
            private set
            {
                this.delay = value;
            }
        }

        public float Gain
        {
            get => 
                this.gain;
            private set
            {
                this.gain = value;
            }
        }

        public VoipPesqLinkTypes Link
        {
            get => 
                this.link;
            private set
            {
                this.link = value;
            }
        }

        public VoipPesqMosAlgorithmTypes MosAlgorithm
        {
            get => 
                this.mosAlgorithm;
            private set
            {
                this.mosAlgorithm = value;
            }
        }

        public float MosValue
        {
            get => 
                this.mosValue;
            private set
            {
                this.mosValue = value;
            }
        }

        public VoipPesqResultCodeType ResultCode
        {
            get => 
                this.resultCode;
            private set
            {
                this.resultCode = value;
            }
        }

        public int SequenceNumber
        {
            get => 
                this.sequenceNumber;
            private set
            {
                this.sequenceNumber = value;
            }
        }

        /// <summary>
        /// Base size plus seven four-byte values (Int32, Single, and enums written as Int32), so
        /// base + 28 bytes.
        /// </summary>
        protected override int SerializeSize =>
            ((((base.SerializeSize + 4) + 4) + 4) + 4) + 4 + 4 + 4;
    }
}
