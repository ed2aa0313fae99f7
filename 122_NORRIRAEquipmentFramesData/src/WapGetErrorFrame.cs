namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public sealed class WapGetErrorFrame : DataObjectErrorFrame
    {
        public WapGetErrorFrame(ErrorCause error) : this(0, error)
        {
        }

        public WapGetErrorFrame(ProducerIdentity producerIdentity, ErrorCause error) : base(producerIdentity, MessageIdentity.WapGetError, error)
        {
        }
    }
}
