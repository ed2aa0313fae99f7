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

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [ParentMessage(0x154F539, typeof(HiSiliconCommandRequestMessage))]
    [Message((MessageIdentity) 0xfd15), DisplayName("RLC Uplink Throughput Request"), MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    public class HiSiliconGuRlcUlThroughputRequest : HiSiliconCommandRequestMessage
    {
        private GuSwitch guSwitch;
        private ushort reportPeriod;

        protected HiSiliconGuRlcUlThroughputRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int num = (int) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch) num;
            cursor.Move(8);
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.ReportPeriod < 0x3e8) || (this.ReportPeriod > 0x1388))
            {
                context.AddRangeFaultWarning("Value", this.ReportPeriod, " is not in range ", (cursor.BitPosition - 0x10), (cursor.BitPosition - 1));
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuRlcUlThroughputRequest(identity, data);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuRlcUlThroughputRequest));
        }

        /// <summary>
        /// 0:GSM; 1:UMTS
        /// </summary>
        public GuSwitch GuSwitch
        {
            get
            {
                return this.guSwitch;
            }

            internal set
            {
                this.guSwitch = value;
            }
        }

        /// <summary>
        /// in mili second, ranged from 1000~5000
        /// </summary>
        public ushort ReportPeriod
        {
            get
            {
                return this.reportPeriod;
            }

            internal set
            {
                this.reportPeriod = value;
            }
        }
    }
}
