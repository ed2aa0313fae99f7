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
    [ParentMessage(new byte[] { 3, 129 }, typeof(GsmIframe))]
    [Message(MessageIdentity.LOG_GSM_FRAME_QUALITY_REPORT_IDLE_SET_RSP)]
    [DisplayName("LOG_GSM_FRAME_QUALITY_REPORT_IDLE_SET_RSP")]
    public class LogGsmFrameQualityReportIdleSetRsp : GsmIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LogGsmFrameQualityReportIdleSetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LogGsmFrameQualityReportIdleSetRsp(identity, data);
        }

        protected LogGsmFrameQualityReportIdleSetRsp(MessageIdentity identity, Frame data) :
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
