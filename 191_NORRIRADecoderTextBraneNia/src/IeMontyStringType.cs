using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMontyStringType
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeMontyStringType ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie.Contents != null)
            {
                formatData.BeginArray("Raw data string", string.Empty);
                foreach (byte item in ie.Contents)
                {
                    valueText = string.Format("{0}", item);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeMontyStringType ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeMontyStringType ie) { return "IeMontyStringType"; }
    }
}
