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
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.NetGsmSpeechCodecCapabilityGetReq)]
    [ParentMessage(new byte[]
    {
        8,
        8
    }, typeof(GsmIframe))]
    [DisplayName("NET_GSM_SPEECH_CODEC_CAPABILITY_GET_REQ")]
    public class NetGsmSpeechCodecCapabilityGetReq : GsmIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSpeechCodecCapabilityGetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmSpeechCodecCapabilityGetReq(identity, data);
        }

        protected NetGsmSpeechCodecCapabilityGetReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
