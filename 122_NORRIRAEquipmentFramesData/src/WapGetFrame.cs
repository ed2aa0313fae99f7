namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public sealed class WapGetFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public WapGetFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        public WapGetFrame(FileSize payload) : this(0, payload)
        {
        }

        public WapGetFrame(ProducerIdentity producerIdentity, FileSize payload) : base(producerIdentity, MessageIdentity.WapGet, payload)
        {
        }
    }
}
