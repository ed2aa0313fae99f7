// Written for 243's SIP call setup and answer time composers (Internal/CallComposers.cs, AnswerTimeComposers.cs): the
// INVITE that starts a call and the 183 and 200 responses that end its setup and its answer time, as the composers take
// them (they stood nowhere). Only their identities (the ones the composers name) are known; their content is not decoded.
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>SIP INVITE.</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.Invite)]
    [DisplayName("SIP INVITE")]
    public class Invite : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Invite(identity, frame);
        }

        protected Invite(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }

    /// <summary>SIP 183 Session Progress.</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.Provisional183)]
    [DisplayName("SIP 183 Session Progress")]
    public class Provisional183 : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Provisional183(identity, frame);
        }

        protected Provisional183(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }

    /// <summary>SIP 200 OK.</summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.Final200)]
    [DisplayName("SIP 200 OK")]
    public class Final200 : DecodedMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Final200(identity, frame);
        }

        protected Final200(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
        }
    }
}
