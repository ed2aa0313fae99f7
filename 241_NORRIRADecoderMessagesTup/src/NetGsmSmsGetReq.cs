using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [Message(MessageIdentity.Tup_NET_GSM_SMS_GET_REQ)]
    [ParentMessage(new byte[] { 0x08, 0x0D }, typeof(GsmIframe))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("NET_GSM_SMS_GET_REQ")]
    public class NetGsmSmsGetReq : GsmIframe
    {
        #region DecoderFrameworkIntegration
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSmsGetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmSmsGetReq(identity, data);
        }
        #endregion //DecoderFrameworkIntegration

        protected NetGsmSmsGetReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
