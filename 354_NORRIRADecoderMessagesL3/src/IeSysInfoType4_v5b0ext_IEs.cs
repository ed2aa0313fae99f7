using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType4_v5b0ext_IEs {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCellSelectReselectInfoPCHFACH_v5b0ext OptionalcellSelectReselectInfoPCHFACH_v5b0ext { get; internal set; }

        
        /// <summary>
        /// Decode the IeSysInfoType4_v5b0ext_IEs
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var ie = new IeCellSelectReselectInfoPCHFACH_v5b0ext();
                ie.Decode(frame, cursor, context);
                OptionalcellSelectReselectInfoPCHFACH_v5b0ext = ie;
            }
        }
    }
}
