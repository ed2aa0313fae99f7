namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3EpsInner;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// This Information Element (IE) is used in MeasResultLogEUTRA to report
    /// the cell information.
    /// Table name: CellInfoUTRA-FDD-r9 (CellInfoUTRA-FDD-r9).
    /// File Reference: Rel-11/36331-ba0_asn1.txt (329, 5 - 329, 5)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoUTRA_FDD_r9
    {
        private IePhysCellIdUTRA_FDD cay;
        
        /// <summary>
        /// This IE is physical cell ID of UTRA FDD.
        /// 
        /// This is physCellId-r9 .
        /// "_unnamed" is used here because the name of the field was not
        /// provided in the Specification.
        /// </summary>
        public IePhysCellIdUTRA_FDD physCellId_r9
        {
            internal set
            {
                this.cay = value;
            }
            get
            {
                return this.cay;
            }
        }
        
        private IeUtraBcchContainer caz;
        
        /// <summary>
        /// This is an OCTET STRING.
        /// 
        /// This is utra-BCCH-Container-r9 .
        /// "_unnamed" is used here because the name of the field was not
        /// provided in the Specification.
        /// </summary>
        public IeUtraBcchContainer utra_BCCH_Container_r9
        {
            internal set
            {
                this.caz = value;
            }
            get
            {
                return this.caz;
            }
        }
        
        /// <summary>
        /// Decodes the message from the Data Frame using contexts. Based on
        /// the information available in 3GPP TS 36.331 Version 11.7.0 Release
        /// 11 (2014-01-21).
        /// </summary>
        /// <param name="frame">The PDU to decode.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The error context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePhysCellIdUTRA_FDD physCellId_r9Value = new IePhysCellIdUTRA_FDD();
            physCellId_r9Value.Decode(frame, cursor, context);
            this.physCellId_r9 = physCellId_r9Value;
            IeUtraBcchContainer utra_BCCH_Container_r9Value = new IeUtraBcchContainer();
            utra_BCCH_Container_r9Value.Decode(frame, cursor, context);
            this.utra_BCCH_Container_r9 = utra_BCCH_Container_r9Value;
        }
    }
}
