using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCell
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellInfo cellInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            bool flag = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
            if (flag)
            {
                NORRIRA.Decoder.Messages.L3.IeInterFreqCellID optionalinterFreqCellID = new NORRIRA.Decoder.Messages.L3.IeInterFreqCellID();
                optionalinterFreqCellID.Decode(frame, cursor, context);
                this.OptionalinterFreqCellID = optionalinterFreqCellID;
            }

            bool flag2 = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
            if (flag2)
            {
                NORRIRA.Decoder.Messages.L3.IeFrequencyInfo optionalfrequencyInfo = new NORRIRA.Decoder.Messages.L3.IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = optionalfrequencyInfo;
            }

            NORRIRA.Decoder.Messages.L3.IeCellInfo cellInfo = new NORRIRA.Decoder.Messages.L3.IeCellInfo();
            cellInfo.Decode(frame, cursor, context);
            this.cellInfo = cellInfo;
        }
    }
}
