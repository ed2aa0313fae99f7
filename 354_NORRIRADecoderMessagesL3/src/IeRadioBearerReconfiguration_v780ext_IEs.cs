using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRadioBearerReconfiguration_v780ext_IEs {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 1);
                BitmapOfOptionalFlags = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    HS_DSCH_TBSizeTable ietmp = new HS_DSCH_TBSizeTable();
                    Optionalhs_DSCH_TBSizeTable = ietmp;
                }
            }
        }
    }
}
