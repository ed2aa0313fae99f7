using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_AdditionInformationList_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            String arrayItemSummaryText = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RL-AdditionInformationList-r8", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_r8 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemSummaryText);
                    IeRL_AdditionInformation_r8.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_r8 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_r8 ie)
        {
            return "RL_AdditionInformationList_r8";
        }
    }
}
