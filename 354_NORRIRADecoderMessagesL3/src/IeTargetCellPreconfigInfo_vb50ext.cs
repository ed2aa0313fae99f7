namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'TargetCellPreconfigInfo_vb50ext' (TargetCellPreconfigInfo-vb50ext).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTargetCellPreconfigInfo_vb50ext 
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
        /// Gets the 'ul_OLTD_InfoNeighbourFDD' 'optional' IE ('UL_OLTD_InfoFDD').
        /// </summary>
        public IeUL_OLTD_InfoFDD OptionalulOLTDInfoFDD
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'TargetCellPreconfigInfo_vb50ext (TargetCellPreconfigInfo-vb50ext)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the bitmap of optional flags
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            // Decode optional IE 'ul_OLTD_InfoNeighbourFDD' (UL-OLTD-InfoFDD)
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUL_OLTD_InfoFDD Value_tmp = new IeUL_OLTD_InfoFDD();
                Value_tmp.Decode(frame, cursor, context);
                this.OptionalulOLTDInfoFDD = Value_tmp;
            }
        }
    }
}
