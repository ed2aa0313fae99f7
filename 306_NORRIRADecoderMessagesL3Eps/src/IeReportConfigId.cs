namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3EpsInner;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// This Information Elements (IE) is the identity of a measurement
    /// reporting configuration and the measurement which is linked to that
    /// configuration.
    /// Table name: ReportConfigId (ReportConfigId).
    /// File Reference: Rel-11/36331-ba0_asn1.txt (2613, 5 - 2613, 5)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReportConfigId
    {
        private byte cak;
        
        /// <summary>
        /// This is INTEGER values and the range is from 1 to maxReportConfigId.
        /// 
        /// This is ReportConfigId .
        /// "_unnamed" is used here because the name of the field was not
        /// provided in the Specification.
        /// </summary>
        public byte ReportConfigId
        {
            internal set
            {
                this.cak = value;
            }
            get
            {
                return this.cak;
            }
        }
        
        /// <summary>
        /// Decodes the message from the Data Frame using contexts. Based on
        /// the information available in 3GPP TS 36.331 Version 11.7.0 Release
        /// 11 (2014-01-21).
        /// </summary>
        /// <param name="frame">The PDU to decode.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The error context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ReportConfigId = ((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1)));
        }
    }
}
