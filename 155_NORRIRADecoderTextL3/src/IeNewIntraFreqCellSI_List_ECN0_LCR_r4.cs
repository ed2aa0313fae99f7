using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_List_ECN0_LCR_r4
    {
        public static void FormatIE(this Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemValueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewIntraFreqCellSI-List-ECN0-LCR-r4", string.Empty);
                foreach (Decoder.Messages.L3.IeNewIntraFreqCellSI_ECN0_LCR_r4 arrayItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemValueText);
                    IeNewIntraFreqCellSI_ECN0_LCR_r4.FormatIE(arrayItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0_LCR_r4 ie)
        {
            return "NewIntraFreqCellSI_List_ECN0_LCR_r4";
        }
    }
}
