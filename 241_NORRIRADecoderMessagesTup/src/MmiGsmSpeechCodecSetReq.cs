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
    [ParentMessage(new byte[]
    {
        2,
        7
    }, typeof(GsmIframe))]
    [DisplayName("MMI_GSM_SPEECH_CODEC_SET_REQ")]
    [Message(MessageIdentity.MmiGsmSpeechCodecSetReq)]
    public class MmiGsmSpeechCodecSetReq : GsmIframe
    {
        private byte m_capability;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmSpeechCodecSetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiGsmSpeechCodecSetReq(identity, data);
        }

        protected MmiGsmSpeechCodecSetReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public byte capability
        {
            get
            {
                return m_capability;
            }

            internal set
            {
                m_capability = value;
            }
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            capability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
