using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 15, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/RTDStruct12.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRrRtd12Struct {
        private ReadOnlyCollection<ushort> m_rtd = null;
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Timing difference values expected until Timed_Cell_Index value is 1
        /// <para>
        /// Possible behaviors:
        /// - IE presence is depending on the value of the previous element(s)
        /// </para>
        ///  
        /// </summary>
        public ReadOnlyCollection<ushort> Rtd
        {
            get
            {
               if(m_rtd == null)
               {
                  var rtd = new List<ushort>();
                  this.m_rtd = new ReadOnlyCollection<ushort>(rtd);
               }
               return m_rtd;
           }
            internal set
            {
                m_rtd = value;
            }
        }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var rtd = new List<ushort>(64);
            for (int i=0; i<64 && frame.Data.ToUInt32BigEndian(cursor, 1) == 0; i++) 
            {
                rtd.Add((ushort)frame.Data.ToUInt32BigEndian(cursor, 12)); // [AttributeLength: 12]
            }
            this.Rtd = new ReadOnlyCollection<ushort>(rtd);
        }
        #endregion Public Methods
    }
}
