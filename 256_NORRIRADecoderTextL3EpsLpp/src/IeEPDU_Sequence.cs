using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEPDU_Sequence
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Sequence ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("sequence-1", valueText);
                foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU i in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeEPDU.FormatIE(i, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Sequence ie)
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Sequence ie)
        {
            return "EPDU-Sequence";
        }
    }
}
