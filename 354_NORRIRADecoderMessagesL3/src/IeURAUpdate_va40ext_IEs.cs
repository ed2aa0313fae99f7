using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeURAUpdate_va40ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionalloggedMeasAvailable { get; internal set; }

        public IeDummyIE OptionalloggedANRResultsAvailable { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ieDummyIe = new IeDummyIE();
                ieDummyIe.Decode(frame, cursor, context);
                OptionalloggedMeasAvailable = ieDummyIe;
            }
            if (!BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                return;
            var ieDummyIe1 = new IeDummyIE();
            ieDummyIe1.Decode(frame, cursor, context);
            OptionalloggedANRResultsAvailable = ieDummyIe1;
        }
    }
}
