using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 17, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/SysInfo4RestOO.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeSI4_RestOctets_O {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - SelParam_Present_Indication is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public IeSysInfo3_SelectionParameters OptionalSelParam { get; internal set; }
        
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - PowerOffset_Present_Indication is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public IeSysInfo3_PowerOffset OptionalPowerOffset { get; internal set; }
        
        /// <summary>
        ///  
        /// GPRS_Indication
        /// <para>
        /// Possible behaviors:
        /// - GPRSInd_Present_Indication is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public IeSysInfo3_GprsIndication OptionalGprsInd { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if(frame.Data.IsNextBitMatchToPattern(cursor, 0x2B))
            {
                var value = new IeSysInfo3_SelectionParameters();
                value.Decode(frame, cursor, context);
                OptionalSelParam = value;
            }
            if(frame.Data.IsNextBitMatchToPattern(cursor, 0x2B))
            {
                var value = new IeSysInfo3_PowerOffset();
                value.Decode(frame, cursor, context);
                OptionalPowerOffset = value;
            }
            if(frame.Data.IsNextBitMatchToPattern(cursor, 0x2B))
            {
                var value = new IeSysInfo3_GprsIndication();
                value.Decode(frame, cursor, context);
                OptionalGprsInd = value;
            }
        }
        #endregion Public Methods
    }
}
