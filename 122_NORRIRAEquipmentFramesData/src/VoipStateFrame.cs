/*
 * Reports one VoIP call state as a data frame whose payload is the state's Int32 value. The short
 * constructors use producer 0 and MessageIdentity.VoipState, and the parameterless one starts at
 * VoipStateType.None.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using System.IO;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public partial class VoipStateFrame : DataObjectFrame
    {
        private VoipStateType state;

        public VoipStateFrame(VoipStateType state) : this(0, MessageIdentity.VoipState, state)
        {
        }

        public VoipStateFrame()
            : this(default(VoipStateType))
        {
        }

        public VoipStateFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, VoipStateType state)
            : base(producerIdentity, messageIdentity)
        {
            this.state = state;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // Streams older than version 1.2 hold no state, so State keeps the value it already
            // had, which is None for a frame built by the parameterless constructor.
            if (serializedVersion >= DataObjectFrame.Version1_2)
            {
                BinaryReader reader = new BinaryReader(input);
                this.State = (VoipStateType) reader.ReadInt32();
            }
        }

        protected override void Serialize(Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write((int) this.State);
        }

        public VoipStateType State
        {
            get => 
                this.state;
            private set
            {
                this.state = value;
            }
        }

        /// <summary>
        /// The four bytes of the Int32 state.
        /// </summary>
        protected override int SerializeSize =>
            4;
    }
}
