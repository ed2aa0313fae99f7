using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultListCDMA2000
    {
        public static void FormatIE(this Messages.L3Eps.IeMeasResultListCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemDescription = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MeasResultListCDMA2000", string.Empty);
                foreach (Messages.L3Eps.IeMeasResultCDMA2000 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemDescription);
                    IeMeasResultCDMA2000.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeMeasResultListCDMA2000 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeMeasResultListCDMA2000 ie)
        {
            return "MeasResultListCDMA2000";
        }
    }
}
