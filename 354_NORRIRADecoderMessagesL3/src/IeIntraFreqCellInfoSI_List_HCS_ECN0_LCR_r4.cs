using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set; }
        
        public IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4 newIntraFreqCellList { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // removedIntraFreqCellList
            {
                var temp_OptionalremovedIntraFreqCellList = new IeRemovedIntraFreqCellList();
                temp_OptionalremovedIntraFreqCellList.Decode(frame, cursor, context);
                this.OptionalremovedIntraFreqCellList = temp_OptionalremovedIntraFreqCellList;
            }
            
            var local_newIntraFreqCellList = new IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4();
            local_newIntraFreqCellList.Decode(frame, cursor, context);
            this.newIntraFreqCellList = local_newIntraFreqCellList;
        }
    }
}
