namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyType
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeFrequencyType ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.Value), string.Format("Frequency {0} kHz", ie.Value.Value));
            NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.Value, formatData, context);
            formatData.EndIE();
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyType ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyType ie)
        {
            return "Frequency Type";
        }
    }
}
