namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HisiPhyDlThroughputInfoReq)]
    [Serializable]
    [DisplayName("Phy DL Throughput Info Request")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessage(0x20B, typeof(HiSiliconCommandRequestMessage))]
    public class HiSiliconPhyDlThroughputInfoRequest : HiSiliconCommandRequestMessage
    {
        private UInt32 ble;
        private StartSwitch16 blf;
        private UInt16 blg;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPhyDlThroughputInfoRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPhyDlThroughputInfoRequest(identity, data);
        }

        protected HiSiliconPhyDlThroughputInfoRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public UInt32 MessageId
        {
            get
            {
                return this.ble;
            }

            internal set
            {
                this.ble = value;
            }
        }

        public StartSwitch16 StartSwitch
        {
            get
            {
                return this.blf;
            }

            internal set
            {
                this.blf = value;
            }
        }

        public UInt16 ReportPeriod
        {
            get
            {
                return this.blg;
            }

            internal set
            {
                this.blg = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int index = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.StartSwitch = (StartSwitch16)index;
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReportPeriod < 200 || ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning(Resources.ReportPeriodValue, ReportPeriod, Resources.ValidationError, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
