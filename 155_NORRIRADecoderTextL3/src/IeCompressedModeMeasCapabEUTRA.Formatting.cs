namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabEUTRA
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("radioFrequencyBandEUTRA", IeRadioFrequencyBandEUTRA.GetValueText(ie.radioFrequencyBandEUTRA));
            NORRIRA.Decoder.Text.L3.IeRadioFrequencyBandEUTRA.FormatIE(ie.radioFrequencyBandEUTRA, formatData, context);
            formatData.EndIE();
string temporaryValueText = string.Empty;
if (ie.compressedMode==0)
{
    temporaryValueText = "False";
}
else
{
    temporaryValueText = "True";
}
formatData.AddField("compressedMode", temporaryValueText);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRA ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRA ie)
        {
            return "CompressedModeMeasCapabEUTRA";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
