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
    [ParentMessage(new byte[]
    {
        8,
        133
    }, typeof(GsmIframe))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.NetGsmEncryptionCapabilitySetRsp)]
    [DisplayName("NET_GSM_ENCRYPTION_CAPABILITY_SET_RSP")]
    public partial class NetGsmEncryptionCapabilitySetRsp : GsmIframe
    {
        protected NetGsmEncryptionCapabilitySetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        private IeGenericResponseResult m_result;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmEncryptionCapabilitySetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmEncryptionCapabilitySetRsp(identity, data);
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

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult responseResult = new IeGenericResponseResult();
            responseResult.Decode(frame, cursor, context);
            result = responseResult;
        }
    }
}
