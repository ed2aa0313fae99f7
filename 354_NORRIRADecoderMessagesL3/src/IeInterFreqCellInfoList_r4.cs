namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqCellInfoList_r4
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList { get; internal set; }
        public IeNewInterFreqCellList_r4 OptionalnewInterFreqCellList { get; internal set; }
        public IeCellsForInterFreqMeasList OptionalcellsForInterFreqMeasList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempItem1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tempItem1.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = tempItem1;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRemovedInterFreqCellList tempItem2 = new IeRemovedInterFreqCellList();
                tempItem2.Decode(frame, cursor, context);
                this.OptionalremovedInterFreqCellList = tempItem2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNewInterFreqCellList_r4 tempItem3 = new IeNewInterFreqCellList_r4();
                tempItem3.Decode(frame, cursor, context);
                this.OptionalnewInterFreqCellList = tempItem3;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCellsForInterFreqMeasList tempItem4 = new IeCellsForInterFreqMeasList();
                tempItem4.Decode(frame, cursor, context);
                this.OptionalcellsForInterFreqMeasList = tempItem4;
            }
        }
    }
}
