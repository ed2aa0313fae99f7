using NORRIRA.Decoder.Framework.Text;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_DomainInformationList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCN_DomainInformationList ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            if ((object)ie._sequence_1 != null)
            {
                formatData.BeginArray("CN-DomainInformationList", string.Empty);
                foreach (var seq in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strValue);
                    NORRIRA.Decoder.Text.L3.IeCN_DomainInformation.FormatIE(seq, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCN_DomainInformationList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCN_DomainInformationList ie)
        {
            return "CN_DomainInformationList";
        }
    }
}
