namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellInfoSI_List_RSCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalremovedInterFreqCellList != null)
            {
                formatData.BeginIE("removedInterFreqCellList", IeRemovedInterFreqCellList.GetValueText(ie.OptionalremovedInterFreqCellList));
                NORRIRA.Decoder.Text.L3.IeRemovedInterFreqCellList.FormatIE(ie.OptionalremovedInterFreqCellList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnewInterFreqCellList != null)
            {
                formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_RSCP.GetValueText(ie.OptionalnewInterFreqCellList));
                NORRIRA.Decoder.Text.L3.IeNewInterFreqCellSI_List_RSCP.FormatIE(ie.OptionalnewInterFreqCellList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_RSCP ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_RSCP ie)
        {
            return "InterFreqCellInfoSI_List_RSCP";
        }
    }
}
