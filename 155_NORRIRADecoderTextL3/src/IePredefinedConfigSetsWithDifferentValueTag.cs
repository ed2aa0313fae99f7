using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePredefinedConfigSetsWithDifferentValueTag
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigSetsWithDifferentValueTag ie, FormatData formatData, TextDecoderContext context)
        {
            string Li_label = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("PredefinedConfigSetsWithDifferentValueTag", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePredefinedConfigSetWithDifferentValueTag Li in ie._sequence_1)
                {
                    formatData.BeginArrayItem(Li_label);
                    IePredefinedConfigSetWithDifferentValueTag.FormatIE(Li, formatData, context);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigSetsWithDifferentValueTag ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigSetsWithDifferentValueTag ie)
        {
            return "PredefinedConfigSetsWithDifferentValueTag";
        }
    }
}
