using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
       {
        if (ie.OptionalintraFreqCellID != null) 
        {
        formatData.BeginIE("intraFreqCellID", IeIntraFreqCellID.GetValueText(ie.OptionalintraFreqCellID));
        IeIntraFreqCellID.FormatIE(ie.OptionalintraFreqCellID, formatData, context);
        formatData.EndIE();
        }
        formatData.BeginIE("cellInfo", IeCellInfoSI_HCS_RSCP_LCR_r4.GetValueText(ie.cellInfo));
        IeCellInfoSI_HCS_RSCP_LCR_r4.FormatIE(ie.cellInfo, formatData, context);
        formatData.EndIE();
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4 ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4 ie)
       {
        return "NewIntraFreqCellSI_HCS_RSCP_LCR_r4";
       }
    }
}
