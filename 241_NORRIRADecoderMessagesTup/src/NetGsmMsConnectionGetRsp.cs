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
    [Message(MessageIdentity.NET_GSM_MS_CONNECTION_GET_RSP)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x08, 0x98 }, typeof(GsmIframe))]
    [DisplayName("NET_GSM_MS_CONNECTION_GET_RSP")]
    public class NetGsmMsConnectionGetRsp : GsmIframe
    {
        protected NetGsmMsConnectionGetRsp(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        private IeGenericResponseResult m_result;
        private byte m_connectionType;
        private TagPDP m_optionalPDP;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmMsConnectionGetRsp));
        }
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new NetGsmMsConnectionGetRsp(identity, data);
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
        public byte ConnectionType
        {
            get
            {
                return m_connectionType;
            }
            internal set
            {
                m_connectionType = value;
            }
        }
        public TagPDP OptionalPDP
        {
            get
            {
                return m_optionalPDP;
            }
            internal set
            {
                m_optionalPDP = value;
            }
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult _result;
            _result = new IeGenericResponseResult();
            _result.Decode(frame, cursor, context);
            result = _result;
            ConnectionType = frame.Data.ToByteBigEndian(cursor);
            TagPDP _optionalPDP;
            if (ConnectionType == 0x00)
            {
                _optionalPDP = new TagPDP();
                _optionalPDP.Decode(frame, cursor, context, this.ConnectionType);
            }
            else
            {
                _optionalPDP = null;
            }
            OptionalPDP = _optionalPDP;
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPDP
        {
            private byte m_length;
            private byte m_modified;
            private IeTupGsmMsConnectionData m_optionalData;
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
            public IeTupGsmMsConnectionData OptionalData
            {
                get
                {
                    return m_optionalData;
                }
                internal set
                {
                    m_optionalData = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ConnectionType)
            {
                Length = frame.Data.ToByteBigEndian(cursor);
                Modified = frame.Data.ToByteBigEndian(cursor);
                IeTupGsmMsConnectionData _optionalData;
                if (0 < (Length - 1))
                {
                    _optionalData = new IeTupGsmMsConnectionData();
                    _optionalData.Decode(frame, cursor, context, ConnectionType);
                }
                else
                {
                    _optionalData = null;
                }
                OptionalData = _optionalData;
            }
        }
    }
}
