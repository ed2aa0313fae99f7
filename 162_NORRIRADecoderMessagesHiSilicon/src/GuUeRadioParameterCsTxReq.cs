namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(22340867, typeof(HiSiliconCommandRequestMessage))]
    [Message((MessageIdentity)64559)]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [DisplayName("GSM Ue Radio Parameter CS TX Request")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class GuUeRadioParameterCsTxReq : HiSiliconCommandRequestMessage
    {
        private GuSwitch switch1;

        private ushort reportPeriod;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GuUeRadioParameterCsTxReq));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GuUeRadioParameterCsTxReq(identity, data);
        }

        protected GuUeRadioParameterCsTxReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public GuSwitch GuSwitch
        {
            get
            {
                return this.switch1;
            }
            internal set
            {
                this.switch1 = value;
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
            long switch1AsInt = (long)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)switch1AsInt;
            cursor.Move(8);
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (500 > this.ReportPeriod || 2000 < this.ReportPeriod)
            {
                context.AddRangeFaultWarning("The Value of Report Period should between 500-2000", this.ReportPeriod, "bsy", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
