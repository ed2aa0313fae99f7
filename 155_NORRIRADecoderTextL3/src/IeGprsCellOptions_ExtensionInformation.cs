namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsCellOptions_ExtensionInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions_ExtensionInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalvaluePart != null)
            {
                IeGprsCellOptions_ExtensionInformation_ValuePart.FormatIE(ie.OptionalvaluePart, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions_ExtensionInformation ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions_ExtensionInformation ie)
        {
            return "Extension Information";
        }	
    }
}
