namespace NORRIRA.Decoder.Messages.HiSilicon {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>GSM/UMTS Status Messages</summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0xFC26)]
    [ParentMessage(22340998, typeof(HiSiliconCommandRequestMessage))]
    [DisplayName("GPRS Line Chart TTF Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    public class HiSiliconGuGprsLineChartTtfRequest : HiSiliconCommandRequestMessage {
        #region Fields
        private GuSwitch16 guSwitch;
        private ushort reportPeriod;
        #endregion

        #region Methods
        protected static new Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsLineChartTtfRequest));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconGuGprsLineChartTtfRequest(identity, data);
        }

        protected HiSiliconGuGprsLineChartTtfRequest(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion

        #region Properties         
        public GuSwitch16 GuSwitch {
            get { return this.guSwitch; }
            internal set { this.guSwitch = value; }
        }

        public ushort ReportPeriod {
            get { return this.reportPeriod; }
            internal set { this.reportPeriod = value; }
        }             
        #endregion

        #region ILogMessage Members
        /// <summary>Include Log record creation</summary>
        /// <param name="frame">Frame item containing record data.</param>
        /// <param name="cursor">Cursor through underlying data.</param>
        /// <param name="context">Contextual information for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);

            int reservedNum = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            this.GuSwitch = (GuSwitch16)reservedNum;

            { // ReportPeriod
                this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if(this.ReportPeriod < 1000 || this.ReportPeriod > 5000)
                    context.AddRangeFaultWarning("Invalid ReportPeriod", this.ReportPeriod, "in HiSiliconGuGprsLineChartTtfRequest", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
        #endregion
    }
}
