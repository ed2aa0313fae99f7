namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerOctetString
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerOctetString ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Data));
            NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Data, formatData, context);
            formatData.EndIE();
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerOctetString ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerOctetString ie)
        {
            return "Octet String";
        }
    }
}
