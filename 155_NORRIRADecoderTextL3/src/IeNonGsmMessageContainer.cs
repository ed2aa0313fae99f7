using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonGsmMessageContainer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonGsmMessageContainer ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string strItem = string.Empty;

                if (ie.ngm != null)
                {
                    formatData.BeginArray("Non-GSM messages", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeNonGsmMessage item1 in ie.ngm)
                    {
                        formatData.BeginArrayItem(strItem);

                        formatData.BeginIE(item1.GetName(), item1.GetValueText());
                        item1.FormatIE(formatData, context);
                        formatData.EndIE();

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonGsmMessageContainer ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonGsmMessageContainer ie)
        {
            return "NonGsmMessageContainer";
        }
    }
}
