/*
 * Decodes an extension element whose only content is an optional LCR r8 cell-info part, present
 * when bit 0 of a one-entry bitmap read first is enabled. Otherwise OptionalcellInfo_LCR_r8 stays
 * null and Decode reads nothing past the bitmap.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCell_LCR_v8a0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeCellInfo_LCR_r8_ext OptionalcellInfo_LCR_r8 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The count of 1 matches the single flag tested below.
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var temp_OptionalcellInfo_LCR_r8 = new IeCellInfo_LCR_r8_ext();
                temp_OptionalcellInfo_LCR_r8.Decode(frame, cursor, context);
                this.OptionalcellInfo_LCR_r8 = temp_OptionalcellInfo_LCR_r8;
            }
        }
    }
}
