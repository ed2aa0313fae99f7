namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_BandList
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeInterRAT_BandList ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string st1 = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("InterRAT_BandInfo", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(st1);
                    IeInterRAT_BandInfo.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeInterRAT_BandList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeInterRAT_BandList ie)
        {
            return "InterRAT_BandList";
        }
    }
}
