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
    [DisplayName("CSH_GSM_MULTIBAND_REPORTING_SET_RSP")]
    [ParentMessage(new byte[]
    {
        6,
        129
    }, typeof(GsmIframe))]
    [Message(MessageIdentity.CshGsmMultibandReportingSetRsp)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CshGsmMultibandReportingSetRsp : GsmIframe
    {
        private IeGenericResponseResult m_result;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshGsmMultibandReportingSetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CshGsmMultibandReportingSetRsp(identity, data);
        }

        protected CshGsmMultibandReportingSetRsp(MessageIdentity identity, Frame data) : base(identity, data)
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

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult responseResult = new IeGenericResponseResult();
            responseResult.Decode(frame, cursor, context);
            result = responseResult;
        }
    }
}
