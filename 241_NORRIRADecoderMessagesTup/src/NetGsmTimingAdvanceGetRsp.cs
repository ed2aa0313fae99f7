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
    [Message(MessageIdentity.NetGsmTimingAdvanceGetRsp)]
    [ParentMessage(new byte[]
    {
        8,
        146
    }, typeof(GsmIframe))]
    [DisplayName("NET_GSM_TIMING_ADVANCE_GET_RSP")]
    public class NetGsmTimingAdvanceGetRsp : GsmIframe
    {
        private IeGenericResponseResult m_result;

        private NetGsmTimingAdvanceGetRsp.TagVALID m_optionalVALID;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmTimingAdvanceGetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmTimingAdvanceGetRsp(identity, data);
        }

        protected NetGsmTimingAdvanceGetRsp(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeGenericResponseResult result
        {
            get
            {
                return m_result;
            }

            internal set
            {
                m_result = value;
            }
        }

        public NetGsmTimingAdvanceGetRsp.TagVALID OptionalVALID
        {
            get
            {
                return m_optionalVALID;
            }

            internal set
            {
                m_optionalVALID = value;
            }
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult responseResult = new IeGenericResponseResult();
            responseResult.Decode(frame, cursor, context);
            result = responseResult;
            if (result.Result == 0)
            {
                NetGsmTimingAdvanceGetRsp.TagVALID valid = new NetGsmTimingAdvanceGetRsp.TagVALID();
                valid.Decode(frame, cursor, context);
                OptionalVALID = valid;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID
        {
            private byte m_timingAdvanceMode;

            private byte m_timingAdvance;

            public byte TimingAdvanceMode
            {
                get
                {
                    return m_timingAdvanceMode;
                }

                internal set
                {
                    m_timingAdvanceMode = value;
                }
            }

            public byte TimingAdvance
            {
                get
                {
                    return m_timingAdvance;
                }

                internal set
                {
                    m_timingAdvance = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TimingAdvanceMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            public TagVALID()
            {
            }
        }
    }
}
