namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequency
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeFrequency ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalFrequency != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeFrequencyType.GetName(ie.OptionalFrequency), NORRIRA.Decoder.Text.Pctel.IeFrequencyType.GetValueText(ie.OptionalFrequency));
                NORRIRA.Decoder.Text.Pctel.IeFrequencyType.FormatIE(ie.OptionalFrequency, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBandwidth != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeBandwidthCode.GetName(ie.OptionalBandwidth), NORRIRA.Decoder.Text.Pctel.IeBandwidthCode.GetValueText(ie.OptionalBandwidth));
                NORRIRA.Decoder.Text.Pctel.IeBandwidthCode.FormatIE(ie.OptionalBandwidth, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeFrequency ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeFrequency ie)
        {
            return "Frequency";
        }
    }
}
