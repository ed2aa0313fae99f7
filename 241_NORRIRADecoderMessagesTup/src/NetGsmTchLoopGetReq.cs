using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 8, 10 }, typeof(GsmIframe))]
    [Message(MessageIdentity.NET_GSM_TCH_LOOP_GET_REQ)]
    [DisplayName("NET_GSM_TCH_LOOP_GET_REQ")]
    public partial class NetGsmTchLoopGetReq : GsmIframe
    {
        protected NetGsmTchLoopGetReq(MessageIdentity identity, Frame data) : base(identity, data) { }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmTchLoopGetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmTchLoopGetReq(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }
    }
}
