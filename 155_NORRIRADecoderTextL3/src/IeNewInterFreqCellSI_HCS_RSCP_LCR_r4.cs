using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_HCS_RSCP_LCR_r4 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
       {
        if (ie.OptionalinterFreqCellID != null) 
        {
        formatData.BeginIE("interFreqCellID", IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));
        IeInterFreqCellID.FormatIE(ie.OptionalinterFreqCellID, formatData, context);
        formatData.EndIE();
        }
        if (ie.OptionalfrequencyInfo != null) 
        {
        formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
        IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
        formatData.EndIE();
        }
        formatData.BeginIE("cellInfo", IeCellInfoSI_HCS_RSCP_LCR_r4.GetValueText(ie.cellInfo));
        IeCellInfoSI_HCS_RSCP_LCR_r4.FormatIE(ie.cellInfo, formatData, context);
        formatData.EndIE();
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_RSCP_LCR_r4 ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_RSCP_LCR_r4 ie)
       {
        return "NewInterFreqCellSI_HCS_RSCP_LCR_r4";
       }
    }
}
