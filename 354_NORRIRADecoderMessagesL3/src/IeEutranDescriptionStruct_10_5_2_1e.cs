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
    public class IeEutranDescriptionStruct_10_5_2_1e {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - Earfcn is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public ushort Earfcn { get; internal set; }
        
        /// <summary>
        ///  
        /// Measurement_Bandwidth
        /// <para>
        /// Possible behaviors:
        /// - measurement_Bandwidth_present is present in both bcch_exp and bcch_ext IE
        /// - measurement_Bandwidth_value is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public byte? OptionalMeasurementBandwidth { get; internal set; }
        
        /// <summary>
        ///  
        /// Not_Allowed_Cells
        /// <para>
        /// Possible behaviors:
        /// - not_Allowed_Cells_present is present in both bcch_exp and bcch_ext IE
        /// - not_Allowed_Cells_value is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public IePcidGroup OptionalNotAllowedCells { get; internal set; }
        
        /// <summary>
        ///  
        /// Target_Pcid
        /// <para>
        /// Possible behaviors:
        /// - target_Pcid_present is present in both bcch_exp and bcch_ext IE
        /// - target_Pcid_value is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public ushort? OptionalTargetPcid { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Earfcn = (ushort)frame.Data.ToUInt16BigEndian(cursor); // [AttributeLength: 16]
            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 1) // [AttributeLength: 1]
            {
                OptionalMeasurementBandwidth = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); // [AttributeLength: 3]
            }
            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 1) // [AttributeLength: 1]
            {
                var value = new IePcidGroup();
                value.Decode(frame, cursor, context);
                OptionalNotAllowedCells = value;
            }
            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 1) // [AttributeLength: 1]
            {
                OptionalTargetPcid = (ushort)frame.Data.ToUInt32BigEndian(cursor, 9); // [AttributeLength: 9]
            }
        }
        #endregion Public Methods
    }
}
