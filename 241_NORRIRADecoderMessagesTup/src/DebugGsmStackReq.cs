using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [Message(MessageIdentity.DebugGsmStackReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[]
    {
        15,
        3
    }, typeof(GsmIframe))]
    [DisplayName("DBG_GSM_STACK_REQ")]
    public class DebugGsmStackReq : GsmIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmStackReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DebugGsmStackReq(identity, data);
        }

        protected DebugGsmStackReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
