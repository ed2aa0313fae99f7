namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAP_Signature
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAP_Signature ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAP_Signature ie)
        {
            String AP_Signature_str = string.Empty;
            AP_Signature_str = string.Format("{0}", ie.AP_Signature);
            return AP_Signature_str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAP_Signature ie)
        {
            return "AP_Signature";
        }
    }
}
