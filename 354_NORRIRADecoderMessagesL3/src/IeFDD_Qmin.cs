using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 241, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/MeasInfo.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeFDD_Qmin {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Quantity measure for UTRAN FDD reporting threshold
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} is lower than 6
        /// - Value of ${CONTENT} maps to value x in table
        /// </para>
        ///  
        /// </summary>
        public byte value { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            value = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); // [AttributeLength: 3]
        }
        #endregion Public Methods
    }
}
