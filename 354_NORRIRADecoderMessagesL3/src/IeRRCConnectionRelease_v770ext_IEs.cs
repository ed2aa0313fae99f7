using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRRCConnectionRelease_v770ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (!BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                return;
            var num = 0;
            OptionalueMobilityStateIndicator = new High_MobilityDetected?((High_MobilityDetected)num);
        }
    }
}
