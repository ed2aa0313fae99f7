using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUECapabilityInformation_v4b0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_RadioAccessCapability_v4b0ext Optionalue_RadioAccessCapability_v4b0ext { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (!BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                return;
            var radioAccessCapabilityV4B0 = new IeUE_RadioAccessCapability_v4b0ext();
            radioAccessCapabilityV4B0.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapability_v4b0ext = radioAccessCapabilityV4B0;
        }
    }
}
