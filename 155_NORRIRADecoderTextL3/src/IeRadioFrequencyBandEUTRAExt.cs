namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioFrequencyBandEUTRAExt
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandEUTRAExt ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandEUTRAExt ie)
        {
            string vsV1 = string.Empty;
            vsV1 = string.Format("{0}", ie.RadioFrequencyBandEUTRAExt);
            return vsV1;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandEUTRAExt ie)
        {
            return "RadioFrequencyBandEUTRAExt";
        }
    }
}
