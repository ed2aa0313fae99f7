using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeInterFreqCellInfoSI_List_HCS_ECN0_LCR
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList { get; internal set; }

        public IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4 OptionalnewInterFreqCellList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var removedInterFreqCellList = new IeRemovedInterFreqCellList();
                removedInterFreqCellList.Decode(frame, cursor, context);
                this.OptionalremovedInterFreqCellList = removedInterFreqCellList;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var newInterFreqCellList = new IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4();
                newInterFreqCellList.Decode(frame, cursor, context);
                this.OptionalnewInterFreqCellList = newInterFreqCellList;
            }

        }

    }
}
