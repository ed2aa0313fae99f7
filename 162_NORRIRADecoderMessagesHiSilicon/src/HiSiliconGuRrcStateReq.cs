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

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages"), ParentMessage(0x154B01C, typeof(HiSiliconCommandRequestMessage)), Serializable, Message((MessageIdentity) 0xfd03), DisplayName("RRC State Request")]
    public class HiSiliconGuRrcStateReq : HiSiliconCommandRequestMessage
    {
        private GuSwitch guSwitch;
        private byte reportType;

        protected HiSiliconGuRrcStateReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int num = (int) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch) num;
            this.ReportType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.ReportType > 1)
            {
                context.AddRangeFaultWarning("Value", this.ReportType, " is not in range ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(0x10);
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuRrcStateReq(identity, data);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuRrcStateReq));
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

        public byte ReportType
        {
            get
            {
                return this.reportType;
            }

            internal set
            {
                this.reportType = value;
            }
        }
    }
}
