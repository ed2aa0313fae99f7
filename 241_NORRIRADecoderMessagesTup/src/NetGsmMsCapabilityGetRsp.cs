using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [Message(MessageIdentity.NET_GSM_MS_CAPABILITY_GET_RSP)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x08, 0x9a }, typeof(GsmIframe))]
    [DisplayName("NET_GSM_MS_CAPABILITY_GET_RSP")]
    public partial class NetGsmMsCapabilityGetRsp : GsmIframe
    {
        protected NetGsmMsCapabilityGetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        private IeGenericResponseResult m_result;
        private byte m_type;
        private byte m_length;
        private byte m_modified;
        private IeTupGsmMsCapabilityData m_capability;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmMsCapabilityGetRsp));
        }
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new NetGsmMsCapabilityGetRsp(identity, data);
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
        public byte Type
        {
            get
            {
                return m_type;
            }
            internal set
            {
                m_type = value;
            }
        }
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        public byte Modified
        {
            get
            {
                return m_modified;
            }
            internal set
            {
                m_modified = value;
            }
        }
        public IeTupGsmMsCapabilityData Capability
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

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult _result;
            _result = new IeGenericResponseResult();
            _result.Decode(frame, cursor, context);
            result = _result;
            Type = frame.Data.ToByteBigEndian(cursor);
            Length = frame.Data.ToByteBigEndian(cursor);
            Modified = frame.Data.ToByteBigEndian(cursor);
            IeTupGsmMsCapabilityData _capability;
            _capability = new IeTupGsmMsCapabilityData();
            _capability.Decode(frame, cursor, context, this.Type);
            Capability = _capability;
        }
    }
}
