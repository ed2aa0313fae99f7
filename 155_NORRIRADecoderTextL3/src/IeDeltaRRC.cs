namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaRRC
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaRRC ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaRRC ie)
        {
            String DeltaRRC_str = string.Empty;
            DeltaRRC_str = string.Format("{0}", ie.DeltaRRC);
            return DeltaRRC_str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaRRC ie)
        {
            return "DeltaRRC";
        }
    }
}
