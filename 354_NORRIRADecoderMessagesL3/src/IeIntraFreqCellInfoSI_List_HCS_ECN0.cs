using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqCellInfoSI_List_HCS_ECN0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set; }
        public IeNewIntraFreqCellSI_List_HCS_ECN0 newIntraFreqCellList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalremovedIntraFreqCellList = new IeRemovedIntraFreqCellList();
                OptionalremovedIntraFreqCellList.Decode(frame, cursor, context);
                this.OptionalremovedIntraFreqCellList = OptionalremovedIntraFreqCellList;
            } // End of optional presence check

            var newIntraFreqCellList = new IeNewIntraFreqCellSI_List_HCS_ECN0();
            newIntraFreqCellList.Decode(frame, cursor, context);
            this.newIntraFreqCellList = newIntraFreqCellList;
        }
    }
}
