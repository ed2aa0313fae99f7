using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // RAB-InformationReconfigList-r8 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationReconfigList_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfigList_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            var listItemFieldName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RAB-InformationReconfigList-r8", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8 listItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(listItemFieldName);
                    IeRAB_InformationReconfig_r8.FormatIE(listItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfigList_r8 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfigList_r8 ie)
        {
            return @"RAB_InformationReconfigList_r8";
        }
    }
}
