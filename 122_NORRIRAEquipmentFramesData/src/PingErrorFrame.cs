namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using Business;
    using IdentityRepository;

    [Serializable]
    public sealed partial class PingErrorFrame : DataObjectErrorFrame
    {
        public PingErrorFrame(ErrorCause error) : this(ProducerIdentity.Unknown, error)
        {
        }
    }
}
