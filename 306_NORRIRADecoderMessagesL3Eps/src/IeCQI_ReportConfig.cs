namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// CQI-ReportConfig ::= SEQUENCE
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportConfig
    {
        
        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        
        private CQI_ReportModeAperiodic? m_optionalcqi_ReportModeAperiodic;
        
        private sbyte m_nomPDSCH_RS_EPRE_Offset;
        
        private IeCQI_ReportPeriodic m_optionalcqi_ReportPeriodic;
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m_bitmapOfOptionalFlags;
            }
            internal set
            {
                this.m_bitmapOfOptionalFlags = value;
            }
        }
        
        public CQI_ReportModeAperiodic? Optionalcqi_ReportModeAperiodic
        {
            get
            {
                return this.m_optionalcqi_ReportModeAperiodic;
            }
            internal set
            {
                this.m_optionalcqi_ReportModeAperiodic = value;
            }
        }
        
        public sbyte nomPDSCH_RS_EPRE_Offset
        {
            get
            {
                return this.m_nomPDSCH_RS_EPRE_Offset;
            }
            internal set
            {
                this.m_nomPDSCH_RS_EPRE_Offset = value;
            }
        }
        
        public IeCQI_ReportPeriodic Optionalcqi_ReportPeriodic
        {
            get
            {
                return this.m_optionalcqi_ReportPeriodic;
            }
            internal set
            {
                this.m_optionalcqi_ReportPeriodic = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_3 = new IeAsn1OptionalBitmap();
            ie_3.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = ie_3;
            int tmp_13;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                tmp_13 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.Optionalcqi_ReportModeAperiodic = new CQI_ReportModeAperiodic?(((CQI_ReportModeAperiodic)(tmp_13)));
            }

            this.nomPDSCH_RS_EPRE_Offset = ((sbyte)((System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) - 1)));
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCQI_ReportPeriodic ie_5 = new IeCQI_ReportPeriodic();
                ie_5.Decode(frame, cursor, context);
                this.Optionalcqi_ReportPeriodic = ie_5;
            }
        }
    }
}
