using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeMultipleEUTRAFrequencyInfoExtensionList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyInfoExtensionList ie, FormatData formatData, TextDecoderContext context)
        {
            string indexLabel = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MultipleEUTRAFrequencyInfoExtensionList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyBandExtensionInfo item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indexLabel);
                    IeMultipleEUTRAFrequencyBandExtensionInfo.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyInfoExtensionList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleEUTRAFrequencyInfoExtensionList ie)
        {
            return "MultipleEUTRAFrequencyInfoExtensionList";
        }
    }
}
