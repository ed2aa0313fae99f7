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
    public static class IeElectronicSerialNumber
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeElectronicSerialNumber ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ie.Value.GetName(), ie.Value.GetValueText());
            ie.Value.FormatIE(formatData, context);
            formatData.EndIE();
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeElectronicSerialNumber ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeElectronicSerialNumber ie)
        {
            return "Electronic Serial Number (ESN)";
        }
    }
    
}
