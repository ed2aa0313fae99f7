/*
 * Frame tagged MessageIdentity.NetworkDisconnect that adds no fields of its own. Its serialization
 * overrides only call the base frame, so its byte layout and size are exactly the base frame's.
 * Its only constructor records ProducerIdentity.None.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using System.IO;
    using NORRIRA.IdentityRepository;
    using Properties;

    [Serializable]
    public class NetworkDisconnectFrame : DataObjectFrame
    {
        public NetworkDisconnectFrame()
            : base(ProducerIdentity.None, MessageIdentity.NetworkDisconnect)
        {
        }

        /// <summary>
        /// Unlike the other frames, it does no version check of its own, so it accepts whatever
        /// versions the base accepts.
        /// </summary>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
        }

        protected override int SerializeSize
        {
            get { return base.SerializeSize; }
        }
    }
}
