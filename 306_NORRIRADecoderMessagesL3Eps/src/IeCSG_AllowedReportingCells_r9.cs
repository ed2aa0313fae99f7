using System;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeCSG_AllowedReportingCells_r9' with extended type 'CSG_AllowedReportingCells_r9'. 
    /// 3GPP 36.331
    /// Remarks: Sequence is of type IeAsn1OptionalBitmap, having Optionals
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeCSG_AllowedReportingCells_r9 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeCSG_AllowedReportingCells_r9() 
        {
            
        }
        #endregion
    
        #region Optional Elements
        // The Real Backing Fields
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private IePhysCellIdRangeUTRA_FDDList_r9 m_optionalElementphysCellIdRangeUTRA_FDDList_r9;
    
        /// <summary>
        /// Property for Mandatory element 'BitmapOfOptionalFlags', of type 'IeAsn1OptionalBitmap', describing which optional exist.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_bitmapOfOptionalFlags;
            }
            internal set
            {
                m_bitmapOfOptionalFlags = value;
            }
        }
        
        /// <summary>
        /// Property for optional element 'physCellIdRangeUTRA_FDDList_r9'. Elements bitmap tells if this optional exists or not.. 
        /// </summary>
        public IePhysCellIdRangeUTRA_FDDList_r9 OptionalphysCellIdRangeUTRA_FDDList_r9
        {
            get
            {
                return m_optionalElementphysCellIdRangeUTRA_FDDList_r9;
            }
            internal set
            {
                m_optionalElementphysCellIdRangeUTRA_FDDList_r9 = value;
            }
        }
        #endregion
    
        ///<summary>
        ///Method to decode 'IeCSG_AllowedReportingCells_r9'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode mandatory 'BitmapOfOptionalFlags'
            
            BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            
            BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
        
            
            
            // Decode optional 'physCellIdRangeUTRA_FDDList_r9'
            IePhysCellIdRangeUTRA_FDDList_r9 unpackedOptionalelementphysCellIdRangeUTRA_FDDList_r9 = null;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                unpackedOptionalelementphysCellIdRangeUTRA_FDDList_r9 = new IePhysCellIdRangeUTRA_FDDList_r9();
                unpackedOptionalelementphysCellIdRangeUTRA_FDDList_r9.Decode( frame, cursor, context );
                OptionalphysCellIdRangeUTRA_FDDList_r9 = unpackedOptionalelementphysCellIdRangeUTRA_FDDList_r9;
            }
        
        }
    }
}
