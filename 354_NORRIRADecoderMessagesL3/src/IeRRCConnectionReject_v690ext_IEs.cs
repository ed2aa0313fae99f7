using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRRCConnectionReject_v690ext_IEs {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeGSM_TargetCellInfoList OptionalredirectionInfo_v690ext { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 1);
                BitmapOfOptionalFlags = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeGSM_TargetCellInfoList ietmp = new IeGSM_TargetCellInfoList();
                ietmp.Decode (frame, cursor, context);
                OptionalredirectionInfo_v690ext = ietmp;
            }
        }
    }
}
