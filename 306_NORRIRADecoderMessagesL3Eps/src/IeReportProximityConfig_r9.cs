using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region Using Directives

    #endregion

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReportProximityConfig_r9
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionalproximityIndicationEUTRA_r9 { get; internal set; }

        public IeDummyIE OptionalproximityIndicationUTRA_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ieVar_43 = new IeDummyIE();
                ieVar_43.Decode(frame, cursor, context);
                OptionalproximityIndicationEUTRA_r9 = ieVar_43;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ieVar_44 = new IeDummyIE();
                ieVar_44.Decode(frame, cursor, context);
                OptionalproximityIndicationUTRA_r9 = ieVar_44;
            }
        }
    }
}
