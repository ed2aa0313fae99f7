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

    /// <summary>
    /// GPRS Status GAS Request message class
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGpRs_GAS_Req)]
    [DisplayName("GPRS Status GAS Request")]
    [ParentMessage(22340931, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    public class HiSiliconGPRSStatusGASReq : HiSiliconCommandRequestMessage
    {
        private NORRIRA.Decoder.Messages.HiSilicon.GuSwitch _guSwitch;
        private ushort _reportPeriod;

        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSStatusGASReq));
        }
        
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGPRSStatusGASReq(identity, data);
        }

        protected HiSiliconGPRSStatusGASReq(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// These are enumerations in HiSilicon ICD
        /// </summary>
        public NORRIRA.Decoder.Messages.HiSilicon.GuSwitch GuSwitch
        {
            get
            {
                return _guSwitch;
            }
            internal set
            {
                this._guSwitch = value;
            }
        }
        
        public ushort ReportPeriod
        {
            get
            {
                return _reportPeriod;
            }
            internal set
            {
                this._reportPeriod = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
            int n = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = ((NORRIRA.Decoder.Messages.HiSilicon.GuSwitch)n);
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReportPeriod < 1000 || ReportPeriod > 5000)
            {
                context.AddRangeFaultWarning("Invalid value for " + "ReportPeriod", ReportPeriod, "value must be one of following values: [0(DISABLE), 1000...5000", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
