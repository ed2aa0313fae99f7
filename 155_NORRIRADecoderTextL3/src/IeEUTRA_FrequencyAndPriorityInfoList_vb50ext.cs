using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyAndPriorityInfoList_vb50ext
    {
        public static void FormatIE(this Messages.L3.IeEUTRA_FrequencyAndPriorityInfoList_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("EUTRA-FrequencyAndPriorityInfoList-vb50ext", String.Empty);
                foreach (Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_vb50ext sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeEUTRA_FrequencyAndPriorityInfo_vb50ext.FormatIE(sequence_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeEUTRA_FrequencyAndPriorityInfoList_vb50ext ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeEUTRA_FrequencyAndPriorityInfoList_vb50ext ie)
        {
            return "EUTRA_FrequencyAndPriorityInfoList_vb50ext";
        }
    }
}
