using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHandoverToUTRANComplete_vb50ext_IEs {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeDummyIE OptionalconnEstFailInfoAvailable { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 1);
                BitmapOfOptionalFlags = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeDummyIE ietmp = new IeDummyIE();
                ietmp.Decode (frame, cursor, context);
                OptionalconnEstFailInfoAvailable = ietmp;
            }
        }
    }
}
