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
    /// <para>Line Number: 274, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/MeasInfo.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRepeatedUtranMeasurementControlParametersStruct_9_1_54 {
        private ReadOnlyCollection<byte> m_utranFrequencyIndex = null;
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Valid UTRAN Frequency index values
        /// <para>
        /// Possible behaviors:
        /// - UTRAN_Frequency_Index_Presence is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public ReadOnlyCollection<byte> UtranFrequencyIndex
        {
            get
            {
               if(m_utranFrequencyIndex == null)
               {
                  var utranFrequencyIndex = new List<byte>();
                  this.m_utranFrequencyIndex = new ReadOnlyCollection<byte>(utranFrequencyIndex);
               }
               return m_utranFrequencyIndex;
           }
            internal set
            {
                m_utranFrequencyIndex = value;
            }
        }
        
        /// <summary>
        ///  
        /// Use channel wide UTRAN measurements to determine whether preferred UTRAN frequency is available
        /// <para>
        /// Possible behaviors:
        /// - Measurement_Control_UTRAN is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public byte MeasurementControlUtran { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var utranFrequencyIndex = new List<byte>(64);
            for (int i=0; i<64 && frame.Data.ToUInt32BigEndian(cursor, 1) == 1; i++) 
            {
                utranFrequencyIndex.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 5)); // [AttributeLength: 5]
            }
            this.UtranFrequencyIndex = new ReadOnlyCollection<byte>(utranFrequencyIndex);
            this.MeasurementControlUtran = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
        }
        #endregion Public Methods
    }
}
