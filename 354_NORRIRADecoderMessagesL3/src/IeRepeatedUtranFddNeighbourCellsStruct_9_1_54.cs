using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 366, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/MeasInfo.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRepeatedUtranFddNeighbourCellsStruct_9_1_54 {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Zero
        /// <para>
        /// Possible behaviors:
        /// - Zero is present in both R > 7.2.0 - NC1/NC2 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported and NC2 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported
        /// - Value of ${CONTENT} shall be identical to 0
        /// </para>
        ///  
        /// </summary>
        public byte zero { get; internal set; }
        
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - FDD_Arfcn is present in both R > 7.2.0 - NC1/NC2 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported and NC2 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported
        /// </para>
        ///  
        /// </summary>
        public ushort FddArfcn { get; internal set; }
        
        /// <summary>
        ///  
        /// Fdd_Indic0
        /// <para>
        /// Possible behaviors:
        /// - Fdd_Indic0 is present in both R > 7.2.0 - NC1/NC2 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported and NC2 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported
        /// - If Fdd_Indic0 is set to '0' and NR_OF_FDD_CELLS is 0 then REPORTING_QUANTITY element is present
        /// - If Fdd_Indic0 is set to '0' and NR_OF_FDD_CELLS is 0 then REPORTING_QUANTITY element presence is PRESENT
        /// </para>
        ///  
        /// </summary>
        public byte Fdd_Indic0 { get; internal set; }
        
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - NR_OF_FDD_CELLS is present in both R > 7.2.0 - NC1/NC2 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '1' in Measurement Information IE and Release < 7.2.0 - NC1 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported and NC2 Measurement Support indication bit is '0' in Measurement Information IE and Select details by efr32BandEnabled IE!supported
        /// </para>
        ///  
        /// </summary>
        public byte NR_OF_FDD_CELLS { get; internal set; }
        
        /// <summary>
        ///  
        /// ReportRSSI
        /// <para>
        /// Possible behaviors:
        /// - If Fdd_Indic0 is equal to 0 and NR_OF_FDD_CELLS is equal to 0 then ReportRSSI element is present
        /// </para>
        ///  
        /// </summary>
        public IeDummyIE OptionalreportRSSI { get; internal set; }
        
        /// <summary>
        ///  
        /// Cell_Information
        /// <para>
        /// Possible behaviors:
        /// - If Fdd_Indic0 is not equal to 0 or NR_OF_FDD_CELLS is not equal to 0 then Cell_Information element is present
        /// </para>
        ///  
        /// </summary>
        public IeFddCellInformationField OptionalcellInfo { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            zero = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            if(zero>0)
            {
                 context.AddRangeFaultWarning("zero", zero, "[0]", cursor.BitPosition - 1, cursor.BitPosition - 1);
            }
            FddArfcn = (ushort)frame.Data.ToUInt32BigEndian(cursor, 14); // [AttributeLength: 14]
            Fdd_Indic0 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
            NR_OF_FDD_CELLS = (byte)frame.Data.ToUInt32BigEndian(cursor, 5); // [AttributeLength: 5]
            if(Fdd_Indic0 == 0 && NR_OF_FDD_CELLS == 0)
            {
                var reportRSSIValue = new IeDummyIE();
                reportRSSIValue.Decode(frame, cursor, context);
                OptionalreportRSSI = reportRSSIValue;
            }
            else
            {
                var cellInfoValue = new IeFddCellInformationField();
                cellInfoValue.Decode(frame, cursor, context, NR_OF_FDD_CELLS, Fdd_Indic0);
                OptionalcellInfo = cellInfoValue;
            }
        }
        #endregion Public Methods
    }
}
