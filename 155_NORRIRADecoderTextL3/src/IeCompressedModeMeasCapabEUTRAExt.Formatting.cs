namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabEUTRAExt
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRAExt ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("radioFrequencyBandEUTRA", IeRadioFrequencyBandEUTRAExt.GetValueText(ie.radioFrequencyBandEUTRA));
            NORRIRA.Decoder.Text.L3.IeRadioFrequencyBandEUTRAExt.FormatIE(ie.radioFrequencyBandEUTRA, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRAExt ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRAExt ie)
        {
            return "CompressedModeMeasCapabEUTRAExt";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
