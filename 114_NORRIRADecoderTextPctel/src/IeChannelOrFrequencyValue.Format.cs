namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelOrFrequencyValue
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyValue ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalChannel != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeChannel.GetName(ie.OptionalChannel), NORRIRA.Decoder.Text.Pctel.IeChannel.GetValueText(ie.OptionalChannel));
                NORRIRA.Decoder.Text.Pctel.IeChannel.FormatIE(ie.OptionalChannel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalFrequency != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeFrequency.GetName(ie.OptionalFrequency), NORRIRA.Decoder.Text.Pctel.IeFrequency.GetValueText(ie.OptionalFrequency));
                NORRIRA.Decoder.Text.Pctel.IeFrequency.FormatIE(ie.OptionalFrequency, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyValue ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyValue ie)
        {
            return "Channel Or Frequency Value";
        }
    }
}
