namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannel
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeChannel ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalNumber != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalNumber), string.Format("Number {0}", ie.OptionalNumber.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalNumber, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalStyle != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeChannelStyleCode.GetName(ie.OptionalStyle), NORRIRA.Decoder.Text.Pctel.IeChannelStyleCode.GetValueText(ie.OptionalStyle));
                NORRIRA.Decoder.Text.Pctel.IeChannelStyleCode.FormatIE(ie.OptionalStyle, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannel ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannel ie)
        {
            return "Channel";
        }
    }
}
