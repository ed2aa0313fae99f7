namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI4_RestOctets_ValuePart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_ValuePart ie, FormatData formatData, TextDecoderContext context)
        {
            ie.RestO.FormatIE(formatData, context);
            if ((ie.OptionalRestS != null))
            {
                ie.OptionalRestS.FormatIE(formatData, context);
            }
            if ((ie.OptionalBREAK != null))
            {
                if ((ie.OptionalBREAK.OptionalBreak_H != null))
                {
                    formatData.BeginIE("Additional parameters, \"SI4 Rest Octets_S\", are sent in SYSTEM INFORMATION TYPE 7 and 8", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalBREAK.OptionalBreak_H));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalBREAK.OptionalBreak_H, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalBREAK.OptionalBreak_L != null))
                {
                    formatData.BeginIE("Additional parameters are not sent in SYSTEM INFORMATION TYPE 7 and 8", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalBREAK.OptionalBreak_L));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalBREAK.OptionalBreak_L, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_ValuePart ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_ValuePart ie)
        {
            return "SI4_RestOctets_ValuePart";
        }
    }
}
