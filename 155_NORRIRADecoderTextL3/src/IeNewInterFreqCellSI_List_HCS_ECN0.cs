using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_List_HCS_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_ECN0 ie, FormatData formatData, TextDecoderContext context)
        {
            string strPrefix = "";
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewInterFreqCellSI-List-HCS-ECN0", "");
                foreach (NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_ECN0 v in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strPrefix);
                    v.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_ECN0 ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_ECN0 ie)
        {
            return "NewInterFreqCellSI_List_HCS_ECN0";
        }
    }
}
