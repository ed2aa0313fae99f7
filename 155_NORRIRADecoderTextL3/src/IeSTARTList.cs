using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSTARTList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSTARTList ie, FormatData formatData, TextDecoderContext context)
        {
            string id = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("STARTList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeSTARTSingle ie1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(id);
                    ie1.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSTARTList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSTARTList ie)
        {
            return "STARTList";
        }
    }
}
