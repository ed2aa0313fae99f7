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
    [Message(MessageIdentity.NET_GSM_DTX_MODE_SET_RSP)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x08, 0x83 }, typeof(GsmIframe))]
    [DisplayName("NET_GSM_DTX_MODE_SET_RSP")]
    public class NetGsmDtxModeSetRsp : GsmIframe
    {
        protected NetGsmDtxModeSetRsp(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        private IeGenericResponseResult m_result;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmDtxModeSetRsp));
        }
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new NetGsmDtxModeSetRsp(identity, data);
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

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult _result;
            _result = new IeGenericResponseResult();
            _result.Decode(frame, cursor, context);
            result = _result;
        }
    }
}
