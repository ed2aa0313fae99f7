using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_COUNT_C_MSB_InformationList 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_MSB_InformationList ie, FormatData formatData, TextDecoderContext context)
        {
            string item = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RB-COUNT-C-MSB-InformationList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_MSB_Information item_data in ie._sequence_1)
                {
                    formatData.BeginArrayItem(item);

                    Text.L3.IeRB_COUNT_C_MSB_Information.FormatIE(item_data, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_MSB_InformationList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_MSB_InformationList ie)
        {
            return "RB_COUNT_C_MSB_InformationList";
        }
    }
}
