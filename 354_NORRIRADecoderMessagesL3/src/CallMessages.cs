// Written for 243's call setup and answer time composers (Internal/CallComposers.cs, AnswerTimeComposers.cs), which
// time a call from its first to its last signalling message: the circuit switched and TETRA pair messages they take,
// which stood nowhere. Only their identities (the ones the composers name) are known; their content is not decoded.
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>Paging.</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.Paging)]
    [DisplayName("Paging")]
    public class Paging : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Paging(identity, frame);
        }

        protected Paging(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }

    /// <summary>Connection Request.</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.ConnectionRequest)]
    [DisplayName("Connection Request")]
    public class ConnectionRequest : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new ConnectionRequest(identity, frame);
        }

        protected ConnectionRequest(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }

    /// <summary>Paging (TETRA).</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.PagingT)]
    [DisplayName("Paging (TETRA)")]
    public class PagingFromTetraToCalvalin : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PagingFromTetraToCalvalin(identity, frame);
        }

        protected PagingFromTetraToCalvalin(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }
}
