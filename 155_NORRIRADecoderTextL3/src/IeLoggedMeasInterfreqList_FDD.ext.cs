using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInterfreqList_FDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqList_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            string LoggedMeasInterfreqInfo_FDDValueText = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("LoggedMeasInterfreqList-FDD", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD i in ie._sequence_1)
                {
                    formatData.BeginArrayItem(LoggedMeasInterfreqInfo_FDDValueText);
                    IeLoggedMeasInterfreqInfo_FDD.FormatIE(i, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqList_FDD ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqList_FDD ie)
        {
            return "LoggedMeasInterfreqList_FDD";
        }
    }
}
