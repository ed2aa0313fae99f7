using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUEInformationResponse_vbb0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeConnectionEstablishmentFailureReport_r11 OptionalconnectionEstablishmentFailureReport { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
                temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeConnectionEstablishmentFailureReport_r11 temp = new IeConnectionEstablishmentFailureReport_r11();
                temp.Decode(frame, cursor, context);
                OptionalconnectionEstablishmentFailureReport = temp;
            }
        }
    }
}
