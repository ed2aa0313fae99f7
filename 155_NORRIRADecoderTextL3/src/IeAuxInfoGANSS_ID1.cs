namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAuxInfoGANSS_ID1
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID1 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string element = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("AuxInfoGANSS-ID1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID1_element element1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(element);
                    IeAuxInfoGANSS_ID1_element.FormatIE(element1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID1 ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID1 ie)
        {
            return "AuxInfoGANSS_ID1";
        }
    }
}
