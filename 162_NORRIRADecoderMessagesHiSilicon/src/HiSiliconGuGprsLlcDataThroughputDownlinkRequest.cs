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
    [Message(MessageIdentity.HisiGuGprsLlcDataThroughputDownlinkReq)]
    [Serializable]
    [DisplayName("GPRS LLC Data Throughput Downlink Request")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessage(0x151E55C, typeof(HiSiliconCommandRequestMessage))]
    public class HiSiliconGuGprsLlcDataThroughputDownlinkRequest : HiSiliconCommandRequestMessage
    {
        private GuSwitch bkt;
        private UInt16 bku;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsLlcDataThroughputDownlinkRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGprsLlcDataThroughputDownlinkRequest(identity, data);
        }

        protected HiSiliconGuGprsLlcDataThroughputDownlinkRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public GuSwitch GuSwitch
        {
            get
            {
                return this.bkt;
            }

            internal set
            {
                this.bkt = value;
            }
        }

        public UInt16 ReportPeriod
        {
            get
            {
                return this.bku;
            }

            internal set
            {
                this.bku = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int index = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)index;
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReportPeriod < 500 || ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning(Resources.ReportPeriodValue, ReportPeriod, Resources.Validation, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
