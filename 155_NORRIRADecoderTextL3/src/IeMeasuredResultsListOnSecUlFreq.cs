using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsListOnSecUlFreq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsListOnSecUlFreq ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpStr = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MeasuredResultsListOnSecUlFreq", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpStr);
                    IeMeasuredResultsOnSecUlFreq.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsListOnSecUlFreq ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsListOnSecUlFreq ie)
        {
            return "MeasuredResultsListOnSecUlFreq";
        }
    }
}
