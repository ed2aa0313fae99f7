using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiflowCapabBandCombList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiflowCapabBandCombList ie, FormatData formatData, TextDecoderContext context)
        {
            string text1 = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MultiflowCapabBandCombList", text1);
                foreach(NORRIRA.Decoder.Messages.L3.IeMultiflowCapabBandCombination ieitem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(text1);
                    NORRIRA.Decoder.Text.L3.IeMultiflowCapabBandCombination.FormatIE(ieitem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiflowCapabBandCombList ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiflowCapabBandCombList ie)
        {
            string returnValue = "MultiflowCapabBandCombList";
            return returnValue;        
        }
    }
}
