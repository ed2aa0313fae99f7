using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeASCSetting_TDD_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAccessServiceClass_TDD_r7 OptionalaccessServiceClass_TDD { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

            ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ieAccessServiceClass_TDD_r7 = new IeAccessServiceClass_TDD_r7();

                ieAccessServiceClass_TDD_r7.Decode(frame, cursor, context);
                OptionalaccessServiceClass_TDD = ieAccessServiceClass_TDD_r7;
            }
        }
    }
}
