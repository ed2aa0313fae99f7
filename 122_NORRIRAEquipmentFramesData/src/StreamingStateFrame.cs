/*
 * Carries a single StreamingStateType, written to the stream as a 4-byte int after the base
 * frame's fields and read back the same way. The two shorter constructors default the producer to
 * ProducerIdentity.None and the message identity to DataStreamState; only the full constructor
 * lets a caller choose another identity.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public partial class StreamingStateFrame : DataObjectFrame
    {
        public StreamingStateFrame()
            : this(StreamingStateType.None)
        {
        }

        public StreamingStateFrame(StreamingStateType state)
            : this(ProducerIdentity.None, MessageIdentity.DataStreamState, state)
        {
        }

        public StreamingStateFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, StreamingStateType state)
            : base(producerIdentity, messageIdentity)
        {
            State = state;
        }

        public StreamingStateType State { get; private set; }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
       
            var bw = new BinaryWriter(output);
            // The enum is written as its int value, so renumbering StreamingStateType members
            // changes what streams already written decode to.
            bw.Write((int)State);   
        }

        protected override int SerializeSize
        {
            // Base size plus 4 bytes for the int written by Serialize.
            get { return base.SerializeSize + sizeof(int); }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
        
            var br = new BinaryReader(input);
            // Versions 1.0 to 1.3 share this layout; others throw after base.Deserialize has run.
            if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
            {
                // The cast does not check the value, so an int with no matching member still
                // becomes the State.
                State = (StreamingStateType)br.ReadInt32();
                return; 
            }

            throw new ArgumentOutOfRangeException(nameof(serializedVersion), serializedVersion,
                Properties.Resources.SerializedVersionNotSupported);
        }
    }
}
