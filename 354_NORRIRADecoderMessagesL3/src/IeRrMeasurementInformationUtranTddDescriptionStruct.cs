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
    /// <para>Line Number: 493, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/MeasInfo.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRrMeasurementInformationUtranTddDescriptionStruct {
        private ReadOnlyCollection<IeRrRepeatedUtranTddNeighbourCellsStruct> m_neighbors = null;
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Value expected in IE
        /// <para>
        /// Possible behaviors:
        /// - UTRAN_TDD_Measurement_Bandwidth_Presence is present in both bcch_exp and bcch_ext IE
        /// - UTRAN_TDD_Measurement_Bandwidth_Value is present in both bcch_exp and bcch_ext IE
        /// </para>
        ///  
        /// </summary>
        public byte? OptionalBandwidth_TDD { get; internal set; }
        
        /// <summary>
        ///  
        /// Value expected in IE
        /// <para>
        /// Possible behaviors:
        /// - IE is present in both bcch_exp_pelist and bcch_exp_nopelist
        /// - IE is present in both bcch_ext_pelist and bcch_ext_nopelist
        /// </para>
        ///  
        /// </summary>
        public ReadOnlyCollection<IeRrRepeatedUtranTddNeighbourCellsStruct> neighbors
        {
            get
            {
               if(m_neighbors == null)
               {
                  var neighbors = new List<IeRrRepeatedUtranTddNeighbourCellsStruct>();
                  this.m_neighbors = new ReadOnlyCollection<IeRrRepeatedUtranTddNeighbourCellsStruct>(neighbors);
               }
               return m_neighbors;
           }
            internal set
            {
                m_neighbors = value;
            }
        }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 1) // [AttributeLength: 1]
            {
                OptionalBandwidth_TDD = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); // [AttributeLength: 3]
            }
            var neighbors = new List<IeRrRepeatedUtranTddNeighbourCellsStruct>(64);
            for (int i=0; i<64 && frame.Data.ToUInt32BigEndian(cursor, 1) == 1; i++) 
            {
                var elementValue = new IeRrRepeatedUtranTddNeighbourCellsStruct();
                elementValue.Decode(frame, cursor, context);
                neighbors.Add(elementValue);
            }
            this.neighbors = new ReadOnlyCollection<IeRrRepeatedUtranTddNeighbourCellsStruct>(neighbors);
        }
        #endregion Public Methods
    }
}
