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
    public class IeSI9_Positions {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Mod
        /// <para>
        /// Possible behaviors:
        /// - Rel_Pos 4+mod is present in both bcch_exp and bcch_ext IE if mod != 0
        /// </para>
        ///  
        /// </summary>
        public byte mod { get; internal set; }
        
        /// <summary>
        ///  
        /// According to chapter 10.2.2 of 3GPP TS 44.018, 'rel_pos' shall not exceed 6 bit-long for expanded BCCH and 7 bit-long for Extended BCCH
        /// <para>
        /// Possible behaviors:
        /// - dependent field
        /// </para>
        ///  
        /// </summary>
        public uint rel_pos { get; internal set; }
        
        /// <summary>
        ///  
        /// BcchType
        /// <para>
        /// Possible behaviors:
        /// - BCCH Type is present in both bcch_exp and bcch_ext IE
        /// - Value of ${CONTENT} shall equal 0 to indicate that the BCCH Type is the same as the BCCH carrying this information
        /// </para>
        ///  
        /// </summary>
        public byte bcch_type { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            mod = (byte)frame.Data.ToUInt32BigEndian(cursor, 4); // [AttributeLength: 4]
            if(this.mod == 0)
            {
                this.rel_pos = 0; // Dependent Field
            }
            else
            {
                this.rel_pos = frame.Data.ToUInt32BigEndian(cursor, this.mod + 1); // [AttributeLength: dependent]
            }
            bcch_type = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
        }
        #endregion Public Methods
    }
}
