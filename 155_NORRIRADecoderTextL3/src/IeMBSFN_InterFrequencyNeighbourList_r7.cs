using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // MBSFN-InterFrequencyNeighbourList-r7 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_InterFrequencyNeighbourList_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFN_InterFrequencyNeighbourList_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            var listItemFieldName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBSFN-InterFrequencyNeighbourList-r7", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7 listItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(listItemFieldName);
                    IeMBSFNInterFrequencyNeighbour_r7.FormatIE(listItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFN_InterFrequencyNeighbourList_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFN_InterFrequencyNeighbourList_r7 ie)
        {
            return @"MBSFN_InterFrequencyNeighbourList_r7";
        }
    }
}
