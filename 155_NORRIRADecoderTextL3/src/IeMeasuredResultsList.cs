// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList ie, FormatData formatData, TextDecoderContext context)
        {
            string indexString = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MeasuredResultsList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMeasuredResults _sequence_1Item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indexString);
                    IeMeasuredResults.FormatIE(_sequence_1Item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList ie)
        {
            string name = "MeasuredResultsList";
            return name;
        }
    }
}
