using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 35, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/SysInfo9.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRrUtranFddDescriptionStruct_10_5_2_1e {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - UTRAN_FDD_Measurement_Bandwidth_Presence is present in both bcch_exp and bcch_ext IE
        /// - UTRAN_FDD_Measurement_Bandwidth_Value is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public byte? OptionalBandwidthFdd { get; internal set; }
        
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - UTRANFDD_Arfcn is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public ushort FddArfcn { get; internal set; }
        
        /// <summary>
        ///  
        /// FDD_Cell_Information
        /// <para>
        /// Possible behaviors:
        /// - FDD_Cell_Information is present in both bcch_exp_pelist and bcch_exp_nopelist
        /// - FDD_Cell_Information_Presence is present in both bcch_exp_pelist and bcch_exp_nopelist
        /// - FDD_Cell_Information_Value is present in both bcch_exp_pelist and bcch_exp_nopelist
        /// - FDD_Cell_Information is present in both bcch_ext_pelist and bcch_ext_nopelist
        /// - FDD_Cell_Information_Presence is present in both bcch_ext_pelist and bcch_ext_nopelist
        /// - FDD_Cell_Information_Value is present in both bcch_ext_pelist and bcch_ext_nopelist
        /// </para>
        ///  
        /// </summary>
        public IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e OptionalFddCellInformation { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 1) // [AttributeLength: 1]
            {
                OptionalBandwidthFdd = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); // [AttributeLength: 3]
            }
            FddArfcn = (ushort)frame.Data.ToUInt32BigEndian(cursor, 14); // [AttributeLength: 14]
            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 1) // [AttributeLength: 1]
            {
                var value = new IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e();
                value.Decode(frame, cursor, context);
                OptionalFddCellInformation = value;
            }
        }
        #endregion Public Methods
    }
}
