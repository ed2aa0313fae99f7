using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEUTRA_TargetFreqInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEARFCN dlEUTRACarrierFreq { get; internal set; }
        public IeEUTRA_BlacklistedCellPerFreqList OptionaleutraBlacklistedCellPerFreqList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            IeEARFCN ieEARFCN = new IeEARFCN();
            ieEARFCN.Decode(frame, cursor, context);
            this.dlEUTRACarrierFreq = ieEARFCN;
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeEUTRA_BlacklistedCellPerFreqList OptionaleutraBlacklistedCellPerFreqList = new IeEUTRA_BlacklistedCellPerFreqList();
                OptionaleutraBlacklistedCellPerFreqList.Decode(frame, cursor, context);
                this.OptionaleutraBlacklistedCellPerFreqList = OptionaleutraBlacklistedCellPerFreqList;
            }
        }
    }
}
