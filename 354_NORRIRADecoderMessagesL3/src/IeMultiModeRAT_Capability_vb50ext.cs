using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultiModeRAT_Capability_vb50ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionalsupportOfEUTRAFDDMeasurementReportingInCELLFACH { get; internal set; }
        public IeDummyIE OptionalsupportOfEUTRATDDMeasurementReportingInCELLFACH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE newIeDummyIE = new IeDummyIE();
                newIeDummyIE.Decode(frame, cursor, context);
                OptionalsupportOfEUTRAFDDMeasurementReportingInCELLFACH = newIeDummyIE;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE newIeDummyIE2 = new IeDummyIE();
                newIeDummyIE2.Decode(frame, cursor, context);
                OptionalsupportOfEUTRATDDMeasurementReportingInCELLFACH = newIeDummyIE2;
            }
        }
    }
}
