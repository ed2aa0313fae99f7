using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // RL-AdditionInformationList-r11 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_AdditionInformationList_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            var listItemFieldName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RL-AdditionInformationList-r11", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_r11 listItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(listItemFieldName);
                    IeRL_AdditionInformation_r11.FormatIE(listItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_r11 ie)
        {
            return @"RL_AdditionInformationList_r11";
        }
    }
}
