namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellInfoSI_List_HCS_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_ECN0 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalremovedInterFreqCellList != null)
            {
                formatData.BeginIE("removedInterFreqCellList", IeRemovedInterFreqCellList.GetValueText(ie.OptionalremovedInterFreqCellList));
                IeRemovedInterFreqCellList.FormatIE(ie.OptionalremovedInterFreqCellList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnewInterFreqCellList != null)
            {
                formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_HCS_ECN0.GetValueText(ie.OptionalnewInterFreqCellList));
                IeNewInterFreqCellSI_List_HCS_ECN0.FormatIE(ie.OptionalnewInterFreqCellList, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_ECN0 ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_ECN0 ie)
        {
            return "InterFreqCellInfoSI_List_HCS_ECN0";
        }
    }

}
