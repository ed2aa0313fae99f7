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

    [Serializable]
    [ParentMessage(0x154E536, typeof(HiSiliconCommandRequestMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages"), Message((MessageIdentity) 0xfc11), DisplayName("GSM Serving and Neighbor Cells Request")]
    public class HiSiliconGuGsmServingAndNeighborCellsRequest : HiSiliconCommandRequestMessage
    {
        private GuSwitch guSwitch;
        private ushort reportPeriod;

        protected HiSiliconGuGsmServingAndNeighborCellsRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int num = (int) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch) num;
            cursor.Move(8);
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.ReportPeriod > 0x7d0)
            {
                context.AddRangeFaultWarning("Value", this.ReportPeriod, " is out of range ", (cursor.BitPosition - 0x10), (cursor.BitPosition - 1));
            }
            if (this.ReportPeriod < 500)
            {
                context.AddRangeFaultWarning("Value", this.ReportPeriod, " is out of range ", (cursor.BitPosition - 0x10), (cursor.BitPosition - 1));
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGsmServingAndNeighborCellsRequest(identity, data);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGsmServingAndNeighborCellsRequest));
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

        /// <summary>
        /// report period, ranged from 500~2000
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
