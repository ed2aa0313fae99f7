namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeQualityTarget
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQualityTarget ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("bler-QualityValue",IeBLER_QualityValue.GetValueText(ie.bler_QualityValue));
            IeBLER_QualityValue.FormatIE(ie.bler_QualityValue, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQualityTarget ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQualityTarget ie)
        {
            return "QualityTarget";
        }
        
    }
    

}
