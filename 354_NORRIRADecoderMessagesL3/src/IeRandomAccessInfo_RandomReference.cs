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
    public class IeRandomAccessInfo_RandomReference {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// The random reference value
        /// <para>
        /// Possible behaviors:
        /// - ${CONTENT} shall be identical in Immediate Assignment and Immediate Assignment Extended (otherwise the mobile might get stuck)
        /// </para>
        ///  
        /// </summary>
        public byte RandomReference { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte randomReference)
        {
            this.RandomReference = randomReference;
        }
        #endregion Public Methods
    }
}
