using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeP1_RestOctets 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP1_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            // IeP1_RestOctets_ValuePart
            IeP1_RestOctets_ValuePart.FormatIE( ie.valuePart, formatData, context);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP1_RestOctets ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP1_RestOctets ie)
        {
            return "Rest Octets";
        }
    }
}
