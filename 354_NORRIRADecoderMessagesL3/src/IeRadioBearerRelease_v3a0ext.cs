using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerRelease_v3a0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
                temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDSCH_RNTI temp = new IeDSCH_RNTI();
                temp.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = temp;
            }
        }
    }
}
