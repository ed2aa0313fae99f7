using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeSystemInformation8_RestOctets 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation8_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            // IeSI4_RestOctets_O
            IeSI4_RestOctets_O.FormatIE( ie.RestO, formatData, context);
            // IeSI4_RestOctets_S
            IeSI4_RestOctets_S.FormatIE( ie.RestS, formatData, context);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation8_RestOctets ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation8_RestOctets ie)
        {
            return "Rest octets";
        }
    }
}
