namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeColorCodeL3Message
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeColorCodeL3Message ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalBcchMessageCode != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalBcchMessageCode), string.Format("Bcch Message Code {0}", ie.OptionalBcchMessageCode.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalBcchMessageCode, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMessageDataBlock != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerIntegerSequence.GetName(ie.OptionalMessageDataBlock), NORRIRA.Decoder.Text.Pctel.IeAsn1DerIntegerSequence.GetValueText(ie.OptionalMessageDataBlock));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerIntegerSequence.FormatIE(ie.OptionalMessageDataBlock, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeL3Message ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeL3Message ie)
        {
            return "Color Code L3 Message";
        }
    }
}
