// Written for 243's parallel (concurrent) call setup and answer time composers (Internal/CallComposers.cs,
// AnswerTimeComposers.cs): the extended service request that starts the call and the connection established that ends
// it (they stood nowhere). Only their identities (the ones the composers name) are known; their content is not decoded.
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>Extended Service Request (Parallel).</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.ExtendedServiceRequestParallel)]
    [DisplayName("Extended Service Request (Parallel)")]
    public class ExtendedServiceRequestParallel : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new ExtendedServiceRequestParallel(identity, frame);
        }

        protected ExtendedServiceRequestParallel(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }

    /// <summary>Connection Established (Parallel).</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.ConnectionEstablishedParallel)]
    [DisplayName("Connection Established (Parallel)")]
    public class ConnectionEstablishedParallel : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new ConnectionEstablishedParallel(identity, frame);
        }

        protected ConnectionEstablishedParallel(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }
}
