namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using Business;
    using IdentityRepository;

    [Serializable]
    public sealed class IPSnifferErrorFrame : DataObjectErrorFrame
    {
        public IPSnifferErrorFrame(ErrorCause error) : this(ProducerIdentity.Unknown, error)
        {
        }

        public IPSnifferErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.IPSnifferError, error)
        {
        }
    }
}
