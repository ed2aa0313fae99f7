using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_BA_Range_List
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range_List ie, FormatData formatData, TextDecoderContext context)
        {
            string GSM_BA_RangeValueText = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GSM-BA-Range-List", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range i in ie._sequence_1)
                {
                    formatData.BeginArrayItem(GSM_BA_RangeValueText);
                    IeGSM_BA_Range.FormatIE(i, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range_List ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range_List ie)
        {
            return "GSM_BA_Range_List";
        }
    }
}
