using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRadioBearerRelease_v8a0ext_IEs {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeDL_HSPDSCH_Information_r8_ext2 Optionaldl_HSPDSCH_Information { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 1);
                BitmapOfOptionalFlags = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeDL_HSPDSCH_Information_r8_ext2 ietmp = new IeDL_HSPDSCH_Information_r8_ext2();
                ietmp.Decode (frame, cursor, context);
                Optionaldl_HSPDSCH_Information = ietmp;
            }
        }
    }
}
