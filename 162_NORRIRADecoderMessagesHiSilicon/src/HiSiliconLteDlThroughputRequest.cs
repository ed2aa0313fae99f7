using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [DisplayName("DL Throughput Request")]
    [Message(MessageIdentity.HiSilicon_LteDlThroughputRequest)]
    [ParentMessage(MessageIdentity.HiSilicon_LteDlThroughputCommand, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteDlThroughputRequest : HiSiliconCommandRequestMessage
    {
        private ushort m_enable;
        private ushort m_reportPeriod;
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDlThroughputRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconLteDlThroughputRequest(identity, data);
        }

        protected HiSiliconLteDlThroughputRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }

        public ushort Enable
        {
            get { return this.m_enable; }
            internal set { this.m_enable = value; }
        }

        public ushort ReportPeriod
        {
            get { return this.m_reportPeriod; }
            internal set { this.m_reportPeriod = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Enable = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
