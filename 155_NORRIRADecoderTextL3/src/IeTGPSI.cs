namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTGPSI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGPSI ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGPSI ie)
        {
            String TGPSI_str = string.Empty;
            TGPSI_str = string.Format("{0}", ie.TGPSI);
            return TGPSI_str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGPSI ie)
        {
            return "TGPSI";
        }
    }
}
