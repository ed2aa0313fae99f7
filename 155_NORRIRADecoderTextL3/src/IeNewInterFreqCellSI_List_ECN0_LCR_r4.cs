using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE NewInterFreqCellSI-List-ECN0-LCR-r4
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_List_ECN0_LCR_r4
    {
        /// <summary>
        /// Format IE NewInterFreqCellSI-List-ECN0-LCR-r4
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewInterFreqCellSI-List-ECN0-LCR-r4", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0_LCR_r4 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeNewInterFreqCellSI_ECN0_LCR_r4.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0_LCR_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0_LCR_r4 ie)
        {
            return "NewInterFreqCellSI_List_ECN0_LCR_r4";
        }

    }
}
