namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeInterFreqCellInfoSI_List_HCS_ECN0_LCR OptionalinterFreqCellInfoSI_List { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            {
                IeInterFreqCellInfoSI_List_HCS_ECN0_LCR OptionalinterFreqCellInfoSI_ListLocal = new IeInterFreqCellInfoSI_List_HCS_ECN0_LCR();
                OptionalinterFreqCellInfoSI_ListLocal.Decode(frame, cursor, context);
                this.OptionalinterFreqCellInfoSI_List = OptionalinterFreqCellInfoSI_ListLocal;
            }
        }
    }
}
