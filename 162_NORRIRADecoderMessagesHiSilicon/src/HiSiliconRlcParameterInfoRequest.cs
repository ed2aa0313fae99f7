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

    [MessageAttribute((MessageIdentity)65348)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC Parameter Info Request")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessageAttribute(3606, typeof(HiSiliconCommandRequestMessage))]
    [Serializable]
    public class HiSiliconRlcParameterInfoRequest : HiSiliconCommandRequestMessage
    {
        private StartSwitch32 startSwitch;

        private uint reportPeriod;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRlcParameterInfoRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRlcParameterInfoRequest(identity, data);
        }

        protected HiSiliconRlcParameterInfoRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public StartSwitch32 StartSwitch
        {
            get
            {
                return this.startSwitch;
            }

            internal set
            {
                this.startSwitch = value;
            }
        }

        public uint ReportPeriod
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
            long value64 = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.StartSwitch = (StartSwitch32)value64;
            this.ReportPeriod = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.ReportPeriod < 200u || this.ReportPeriod > 2000u)
            {
                context.AddRangeFaultWarning(StringDecryptor.Decrypt("", 27163), this.ReportPeriod, StringDecryptor.Decrypt("", 14676), cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
        }
    }
}
