namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// 10.3.5.7b	Inter-frequency cell info SI with HCS and RSCP
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterFreqCellInfoSI_List_HCS_RSCP_LCR
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList { get; internal set; }
        
        public IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4 OptionalnewInterFreqCellList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRemovedInterFreqCellList temp_OptionalremovedInterFreqCellList = new IeRemovedInterFreqCellList();
                temp_OptionalremovedInterFreqCellList.Decode(frame, cursor, context);
                this.OptionalremovedInterFreqCellList = temp_OptionalremovedInterFreqCellList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4 temp_OptionalnewInterFreqCellList = new IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4();
                temp_OptionalnewInterFreqCellList.Decode(frame, cursor, context);
                this.OptionalnewInterFreqCellList = temp_OptionalnewInterFreqCellList;
            }
        }
    }
}
