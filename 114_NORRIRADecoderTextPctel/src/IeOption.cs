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
    public static class IeOption
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeOption ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalOption != null)
            {
                formatData.BeginIE(ie.OptionalOption.GetName(), ie.OptionalOption.GetValueText());
                ie.OptionalOption.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalProtocol != null)
            {
                formatData.BeginIE(ie.OptionalProtocol.GetName(), ie.OptionalProtocol.GetValueText());
                ie.OptionalProtocol.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBand != null)
            {
                formatData.BeginIE(ie.OptionalBand.GetName(), ie.OptionalBand.GetValueText());
                ie.OptionalBand.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeOption ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeOption ie)
        {
            return "Option";
        }
    }
    
}
