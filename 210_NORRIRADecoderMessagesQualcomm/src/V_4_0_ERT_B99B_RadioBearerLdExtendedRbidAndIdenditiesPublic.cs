namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedPucchConfigurationPart1
    {
        private EnabledBit pucchCfgEnable;
        private byte ackNakFeedbackMode;
        private EnabledBit ackNakRepetitionEnabled;
        public EnabledBit PucchCfgEnable
        {
            get
            {
                return this.pucchCfgEnable;
            }
            internal set
            {
                this.pucchCfgEnable = value;
            }
        }
        public byte AckNakFeedbackMode
        {
            get
            {
                return this.ackNakFeedbackMode;
            }
            internal set
            {
                this.ackNakFeedbackMode = value;
            }
        }
        public EnabledBit AckNakRepetitionEnabled
        {
            get
            {
                return this.ackNakRepetitionEnabled;
            }
            internal set
            {
                this.ackNakRepetitionEnabled = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.PucchCfgEnable = ((EnabledBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.AckNakFeedbackMode = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            EnabledBit temp_AckNakRepetitionEnabled = ((EnabledBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.AckNakRepetitionEnabled = temp_AckNakRepetitionEnabled;
            cursor.Move(1);
        }
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedCqiConfigurationPart3
    {
        private EnabledBit riConfigEnabled;
        private byte k;
        private ushort cqiPmiConfigIndex;
        public EnabledBit RiConfigEnabled
        {
            get
            {
                return this.riConfigEnabled;
            }
            internal set
            {
                this.riConfigEnabled = value;
            }
        }
        public byte K
        {
            get
            {
                return this.k;
            }
            internal set
            {
                this.k = value;
            }
        }
        public ushort CqiPmiConfigIndex
        {
            get
            {
                return this.cqiPmiConfigIndex;
            }
            internal set
            {
                this.cqiPmiConfigIndex = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            EnabledBit temp_RiConfigEnabled = ((EnabledBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.RiConfigEnabled = temp_RiConfigEnabled;
            this.K = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.CqiPmiConfigIndex = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
        }
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedCqiConfigurationPart2
    {
        private System.Nullable<CqiReportingModeAperiodicValue> optionalCqiReportingModeAperiodic;
        private byte nominalPdschRsEpreOffset;
        private PresentBit cqiReportingPeriodicPresent;
        private EnabledBit cqiReportingPeriodicEnable;
        private CqiFormatIndicator cqiFormatIndicator;
        private AllowedBit simultaneousAckNackAndCqi;
        private ushort cqiPucchResourceIndex;
        private ushort riConfigIndex;
        public System.Nullable<CqiReportingModeAperiodicValue> OptionalCqiReportingModeAperiodic
        {
            get
            {
                return this.optionalCqiReportingModeAperiodic;
            }
            internal set
            {
                this.optionalCqiReportingModeAperiodic = value;
            }
        }
        public byte NominalPdschRsEpreOffset
        {
            get
            {
                return this.nominalPdschRsEpreOffset;
            }
            internal set
            {
                this.nominalPdschRsEpreOffset = value;
            }
        }
        public PresentBit CqiReportingPeriodicPresent
        {
            get
            {
                return this.cqiReportingPeriodicPresent;
            }
            internal set
            {
                this.cqiReportingPeriodicPresent = value;
            }
        }
        public EnabledBit CqiReportingPeriodicEnable
        {
            get
            {
                return this.cqiReportingPeriodicEnable;
            }
            internal set
            {
                this.cqiReportingPeriodicEnable = value;
            }
        }
        public CqiFormatIndicator CqiFormatIndicator
        {
            get
            {
                return this.cqiFormatIndicator;
            }
            internal set
            {
                this.cqiFormatIndicator = value;
            }
        }
        public AllowedBit SimultaneousAckNackAndCqi
        {
            get
            {
                return this.simultaneousAckNackAndCqi;
            }
            internal set
            {
                this.simultaneousAckNackAndCqi = value;
            }
        }
        public ushort CqiPucchResourceIndex
        {
            get
            {
                return this.cqiPucchResourceIndex;
            }
            internal set
            {
                this.cqiPucchResourceIndex = value;
            }
        }
        public ushort RiConfigIndex
        {
            get
            {
                return this.riConfigIndex;
            }
            internal set
            {
                this.riConfigIndex = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, PresentBit AperiodicPresent)
        {
            if ((AperiodicPresent == PresentBit.Present))
            {
                this.OptionalCqiReportingModeAperiodic = new System.Nullable<CqiReportingModeAperiodicValue>(((CqiReportingModeAperiodicValue)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))));
            }
            else
            {
                cursor.Move(3);
            }
            this.NominalPdschRsEpreOffset = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            PresentBit temp_CqiReportingPeriodicPresent = ((PresentBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.CqiReportingPeriodicPresent = temp_CqiReportingPeriodicPresent;
            EnabledBit temp_CqiReportingPeriodicEnable = ((EnabledBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.CqiReportingPeriodicEnable = temp_CqiReportingPeriodicEnable;
            this.CqiFormatIndicator = ((CqiFormatIndicator)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.SimultaneousAckNackAndCqi = ((AllowedBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.CqiPucchResourceIndex = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
            this.RiConfigIndex = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
        }
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAntennaConfigurationPart2
    {
        private uint codebookSubsetRestrictionLeastSignificantWord;
        private uint codebookSubsetRestrictionMostSignificantWord;
        public uint CodebookSubsetRestrictionLeastSignificantWord
        {
            get
            {
                return this.codebookSubsetRestrictionLeastSignificantWord;
            }
            internal set
            {
                this.codebookSubsetRestrictionLeastSignificantWord = value;
            }
        }
        public uint CodebookSubsetRestrictionMostSignificantWord
        {
            get
            {
                return this.codebookSubsetRestrictionMostSignificantWord;
            }
            internal set
            {
                this.codebookSubsetRestrictionMostSignificantWord = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.CodebookSubsetRestrictionLeastSignificantWord = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CodebookSubsetRestrictionMostSignificantWord = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedCqiConfigurationPart1
    {
        private EnabledBit cqiEnable;
        private System.Nullable<PresentBit> optionalCqiReportingAperiodicPresent;
        public EnabledBit CqiEnable
        {
            get
            {
                return this.cqiEnable;
            }
            internal set
            {
                this.cqiEnable = value;
            }
        }
        public System.Nullable<PresentBit> OptionalCqiReportingAperiodicPresent
        {
            get
            {
                return this.optionalCqiReportingAperiodicPresent;
            }
            internal set
            {
                this.optionalCqiReportingAperiodicPresent = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            EnabledBit temp_CqiEnable = ((EnabledBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.CqiEnable = temp_CqiEnable;
            if ((temp_CqiEnable == EnabledBit.Enabled))
            {
                this.OptionalCqiReportingAperiodicPresent = new System.Nullable<PresentBit>(((PresentBit)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            else
            {
                cursor.Move(1);
            }
            cursor.Move(1);
        }
    }
}
