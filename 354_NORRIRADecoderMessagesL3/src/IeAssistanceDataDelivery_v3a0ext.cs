using System;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAssistanceDataDelivery_v3a0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    

        public System.Nullable<SFN_Offset_Validity> Optionalsfn_Offset_Validity { get; internal set; }
    

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalsfn_Offset_Validity = (SFN_Offset_Validity)0;
            }
        }
    }
}
