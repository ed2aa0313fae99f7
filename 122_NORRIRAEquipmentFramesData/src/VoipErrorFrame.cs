using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class VoipErrorFrame : DataObjectErrorFrame
    {
        public VoipErrorFrame(ErrorCause errorCause)
            : this(ApplicationIdentity.ChargingSystem, errorCause)
        {
        }

        public VoipErrorFrame(ProducerIdentity producerIdentity, ErrorCause errorCause)
            : base(producerIdentity, MessageIdentity.VoipError, errorCause)
        {
        }
    }
}
