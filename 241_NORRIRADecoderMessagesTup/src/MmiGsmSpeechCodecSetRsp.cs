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
    [ParentMessage(new byte[] { 2, 135 }, typeof(GsmIframe))]
    [Message(MessageIdentity.MMI_GSM_SPEECH_CODEC_SET_RSP)]
    [DisplayName("MMI_GSM_SPEECH_CODEC_SET_RSP")]
    public class MmiGsmSpeechCodecSetRsp : GsmIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmSpeechCodecSetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiGsmSpeechCodecSetRsp(identity, data);
        }

        protected MmiGsmSpeechCodecSetRsp(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        private IeGenericResponseResult _result;
        public IeGenericResponseResult result
        {
            get
            {
                return _result;
            }
            internal set
            {
                _result = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult npComponent = new IeGenericResponseResult();
            npComponent.Decode(frame, cursor, context);
            result = npComponent;

        }
    }
}
