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
    public static class IeColorCodeScanResult
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeScanResult ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalColorCodeScanList != null)
            {
                formatData.BeginIE(ie.OptionalColorCodeScanList.GetName(), ie.OptionalColorCodeScanList.GetValueText());
                ie.OptionalColorCodeScanList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeScanResult ie)
        {
            return "Color Code Scan Result";
        }
    }
    
}
