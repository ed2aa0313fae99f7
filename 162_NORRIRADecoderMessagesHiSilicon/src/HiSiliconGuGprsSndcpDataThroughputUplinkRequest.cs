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

    [MessageAttribute((MessageIdentity)64532)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS SNDCP Data Throughput Uplink Request")]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessageAttribute(22144339, typeof(HiSiliconCommandRequestMessage))]
    [Serializable]
    public class HiSiliconGuGprsSndcpDataThroughputUplinkRequest : HiSiliconCommandRequestMessage
    {
        private GuSwitch guSwitch;

        private ushort reportPeriod;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsSndcpDataThroughputUplinkRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGprsSndcpDataThroughputUplinkRequest(identity, data);
        }

        protected HiSiliconGuGprsSndcpDataThroughputUplinkRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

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

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int value = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)value;
            cursor.Move(8);
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.ReportPeriod < 500 || this.ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning(StringDecryptor.Decrypt("", 27163), this.ReportPeriod, StringDecryptor.Decrypt("", 19318), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
