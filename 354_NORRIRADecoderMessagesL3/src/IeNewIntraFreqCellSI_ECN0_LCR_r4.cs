namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    #endregion
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeNewIntraFreqCellSI_ECN0_LCR_r4
    {
        #region Properties
        #region Accessors
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IeIntraFreqCellID OptionalintraFreqCellID
        {
            get;
            internal set;
        }
        
        public IeCellInfoSI_ECN0_LCR_r4 cellInfo
        {
            get;
            internal set;
        }
        #endregion
        #endregion

        #region Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsl = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsl.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsl;
            
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntraFreqCellID OptionalintraFreqCellIDl = new IeIntraFreqCellID();
                OptionalintraFreqCellIDl.Decode(frame, cursor, context);
                this.OptionalintraFreqCellID = OptionalintraFreqCellIDl;
            }
            
            IeCellInfoSI_ECN0_LCR_r4 cellInfol = new IeCellInfoSI_ECN0_LCR_r4();
            cellInfol.Decode(frame, cursor, context);
            this.cellInfo = cellInfol;
        }
        #endregion
        #endregion
    }
}
