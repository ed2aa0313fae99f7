namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqCellInfoSI_List_RSCP_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set; }
        public IeNewIntraFreqCellSI_List_RSCP_LCR_r4 newIntraFreqCellList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding optional bitmap.
            IeAsn1OptionalBitmap _decoded_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _decoded_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _decoded_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Decode field 'removedIntraFreqCellList'. 
                IeRemovedIntraFreqCellList _decoded_OptionalremovedIntraFreqCellList = new IeRemovedIntraFreqCellList();
                _decoded_OptionalremovedIntraFreqCellList.Decode(frame, cursor, context);
                this.OptionalremovedIntraFreqCellList = _decoded_OptionalremovedIntraFreqCellList;
            }
            
            // Decode field 'newIntraFreqCellList'. 
            IeNewIntraFreqCellSI_List_RSCP_LCR_r4 _decoded_newIntraFreqCellList = new IeNewIntraFreqCellSI_List_RSCP_LCR_r4();
            _decoded_newIntraFreqCellList.Decode(frame, cursor, context);
            this.newIntraFreqCellList = _decoded_newIntraFreqCellList;
        }
    }
}
