namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqMeasurementSysInfo_RSCP_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeInterFreqCellInfoSI_List_RSCP_LCR OptionalinterFreqCellInfoSI_List { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalinterFreqCellInfoSI_List = new IeInterFreqCellInfoSI_List_RSCP_LCR();
                optionalinterFreqCellInfoSI_List.Decode(frame, cursor, context);
                OptionalinterFreqCellInfoSI_List = optionalinterFreqCellInfoSI_List;
            }
        }
    }
}
