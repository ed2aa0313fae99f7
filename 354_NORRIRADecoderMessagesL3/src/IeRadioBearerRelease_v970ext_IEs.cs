namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// [Definition:]{en} Contains TDD128 CM for an already known TDD128 target cell per UE.[ASN.1:]{en} RadioBearerRelease-v970ext-IEs
    /// [Definition:]{zh} 包含每个UE的已知TDD128目标小区的TDD128 CM。[ASN.1:]{en} RadioBearerRelease-v970ext-IEs
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerRelease_v970ext_IEs {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // uses_optional_bitmap: True
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeCellDCHMeasOccasionInfo_TDD128_r9 localOptionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                localOptionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = localOptionalcellDCHMeasOccasionInfo_TDD128;
            }
        }
    }
}
