namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotISCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotISCP ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotISCP ie)
        {
            String TimeslotISCP_str = string.Empty;
            TimeslotISCP_str = string.Format("{0}", ie.TimeslotISCP);
            return TimeslotISCP_str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotISCP ie)
        {
            return "TimeslotISCP";
        }
    }
}
