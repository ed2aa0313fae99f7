using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text of the list NewInterFreqCellSI-List-RSCP-LCR-r4 (3GPP TS 25.331 10.3.7.13): one item per new inter-frequency
    /// cell. The 1.28 Mcps system information formatters call it; it stood nowhere and is written from them and from 354's
    /// IeNewInterFreqCellSI_List_RSCP_LCR_r4, as this part's IeNewInterFreqCellSI_List_ECN0_LCR_r4 is.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_List_RSCP_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewInterFreqCellSI-List-RSCP-LCR-r4", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP_LCR_r4 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeNewInterFreqCellSI_RSCP_LCR_r4.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP_LCR_r4 ie)
        {
            return "NewInterFreqCellSI_List_RSCP_LCR_r4";
        }
    }
}
