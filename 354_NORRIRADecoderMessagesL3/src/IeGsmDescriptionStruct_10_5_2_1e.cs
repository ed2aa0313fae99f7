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
    public class IeGsmDescriptionStruct_10_5_2_1e {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Band_indicator
        /// <para>
        /// Possible behaviors:
        /// - Band_indicator_element is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public byte BandIndicator { get; internal set; }
        
        /// <summary>
        ///  
        /// Arfcn
        /// <para>
        /// Possible behaviors:
        /// - ARFCN is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public ushort Arfcn { get; internal set; }
        
        /// <summary>
        ///  
        /// Bsic
        /// <para>
        /// Possible behaviors:
        /// - BSIC is present in both bsic_seen indication is '0' in SI5ter IE and bcch_ext IE
        /// - BSIC is present in both bsic_seen indication is '0' in SI5ter IE and bcch_exp IE
        /// </para>
        ///  
        /// </summary>
        public IeGsmBsic_6bit Bsic { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BandIndicator = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            Arfcn = (ushort)frame.Data.ToUInt32BigEndian(cursor, 10); // [AttributeLength: 10]
            var bsicValue = new IeGsmBsic_6bit();
            bsicValue.Decode(frame, cursor, context);
            Bsic = bsicValue;
        }
        #endregion Public Methods
    }
}
