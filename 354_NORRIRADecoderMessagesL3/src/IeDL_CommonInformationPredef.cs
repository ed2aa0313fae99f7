namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'DL_CommonInformationPredef' (DL-CommonInformationPredef).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CommonInformationPredef 
    {
        
        /// <summary>
        /// Gets the BitmapOfOptionalFlags.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'dl_DPCH_InfoCommon' 'optional' IE ('DL-DPCH-InfoCommonPredef').
        /// </summary>
        public IeDL_DPCH_InfoCommonPredef Optionaldl_DPCH_InfoCommon
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'DL_CommonInformationPredef (DL-CommonInformationPredef)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the bitmap of optional flags
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            // Decode optional IE 'dl_DPCH_InfoCommon' (DL-DPCH-InfoCommonPredef)
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_DPCH_InfoCommonPredef Value_tmp = new IeDL_DPCH_InfoCommonPredef();
                Value_tmp.Decode(frame, cursor, context);
                this.Optionaldl_DPCH_InfoCommon = Value_tmp;
            }
        }
    }
}
