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
    [ParentMessage(new byte[] { 8, 136 }, typeof(GsmIframe))]
    [Message(MessageIdentity.NET_GSM_SPEECH_CODEC_CAPABILITY_GET_RSP)]
    [DisplayName("NET_GSM_SPEECH_CODEC_CAPABILITY_GET_RSP")]
    public class NetGsmSpeechCodecCapabilityGetRsp : GsmIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSpeechCodecCapabilityGetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmSpeechCodecCapabilityGetRsp(identity, data);
        }

        protected NetGsmSpeechCodecCapabilityGetRsp(MessageIdentity identity, Frame data) :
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

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID
        {
            private byte _mod;
            public byte Mod
            {
                get
                {
                    return _mod;
                }
                internal set
                {
                    _mod = value;
                }
            }

            private byte _fr1;
            public byte FR1
            {
                get
                {
                    return _fr1;
                }
                internal set
                {
                    _fr1 = value;
                }
            }

            private byte _fr2;
            public byte FR2
            {
                get
                {
                    return _fr2;
                }
                internal set
                {
                    _fr2 = value;
                }
            }

            private byte _hr1;
            public byte HR1
            {
                get
                {
                    return _hr1;
                }
                internal set
                {
                    _hr1 = value;
                }
            }

            private byte _afr;
            public byte AFR
            {
                get
                {
                    return _afr;
                }
                internal set
                {
                    _afr = value;
                }
            }

            private byte _ahr;
            public byte AHR
            {
                get
                {
                    return _ahr;
                }
                internal set
                {
                    _ahr = value;
                }
            }

            private byte _reserved;
            public byte Reserved
            {
                get
                {
                    return _reserved;
                }
                internal set
                {
                    _reserved = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
            {
                Mod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FR1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FR2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                HR1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                AFR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                AHR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        private NetGsmSpeechCodecCapabilityGetRsp.TagVALID _optionalVALID;
        public NetGsmSpeechCodecCapabilityGetRsp.TagVALID OptionalVALID
        {
            get
            {
                return _optionalVALID;
            }
            internal set
            {
                _optionalVALID = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult npComponent = new IeGenericResponseResult();
            npComponent.Decode(frame, cursor, context);
            result = npComponent;

            if (result.Result == 0)
            {
                NetGsmSpeechCodecCapabilityGetRsp.TagVALID psComponent = new NetGsmSpeechCodecCapabilityGetRsp.TagVALID();
                psComponent.Decode(frame, cursor, context);
                OptionalVALID = psComponent;
            }
        }
    }
}
