namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelOrFrequencyElement
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyElement ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalChannel != null)
            {
                formatData.BeginIE(ie.OptionalChannel.GetName(), ie.OptionalChannel.GetValueText());
                ie.OptionalChannel.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalFrequency != null)
            {
                formatData.BeginIE(ie.OptionalFrequency.GetName(), ie.OptionalFrequency.GetValueText());
                ie.OptionalFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyElement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyElement ie)
        {
            return "Channel Or Frequency Element";
        }
    }
    
}
