using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [DisplayName("UE Schedule Request Status Information")]
    [Message(MessageIdentity.HiSilicon_LteUeScheduleRequestStatusInformation)]
    [ParentMessage(MessageIdentity.HiSilicon_LteScheduledStatusRequest, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteUeScheduleRequestStatusInformation : HiSiliconReportedDataMessage
    {
        private IeUeScheduleRequestStatusInformation m_scheduledStatusInfo;
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteUeScheduleRequestStatusInformation));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconLteUeScheduleRequestStatusInformation(identity, data);
        }

        protected HiSiliconLteUeScheduleRequestStatusInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }

        public IeUeScheduleRequestStatusInformation ScheduledStatusInfo
        {
            get { return this.m_scheduledStatusInfo; }
            internal set { this.m_scheduledStatusInfo = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var scheduledStatusInfo = new IeUeScheduleRequestStatusInformation();
            scheduledStatusInfo.Decode(frame, cursor, context);
            this.ScheduledStatusInfo = scheduledStatusInfo;
        }
    }
}
