using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_v890ext_IEs {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_HSPDSCH_Information_r8_ext Optionaldl_HSPDSCH_Information { get; internal set; }

        
        /// <summary>
        /// Decode the IeHandoverToUTRANCommand_v890ext_IEs
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var ie = new IeDL_HSPDSCH_Information_r8_ext();
                ie.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = ie;
            }
        }
    }
}
